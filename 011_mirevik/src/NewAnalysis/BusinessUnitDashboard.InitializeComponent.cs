/*
 * Builds the dashboard's ribbon of date, filter and group-by editors, three tabs of pivot grids
 * plus a job grid, and hooks their click, change and cell events.
 */
namespace mirevik.NewAnalysis {
    public partial class BusinessUnitDashboard : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// InitializeComponent replaces this container, then registers the guide adorner manager in
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = new System.ComponentModel.Container();

        /// <summary>
        /// Every ISupportInitialize component gets BeginInit before any property is set and EndInit
        /// only after all are set. This keeps pivots, layout items and repository editors from
        /// rebuilding on each assignment. New components must join both lists in the same pattern.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BusinessUnitDashboard));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.components = new System.ComponentModel.Container();
            this.rbnBusinessUnitDashboard = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbnGroupRun = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barStartDate = new DevExpress.XtraBars.BarEditItem();
            this.dtStartDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEndDate = new DevExpress.XtraBars.BarEditItem();
            this.dtEndDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.btnRun = new DevExpress.XtraBars.BarButtonItem();
            this.rbnGroupFilters = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barSalesDivision = new DevExpress.XtraBars.BarEditItem();
            this.cboSalesDivision = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.barSalesTerritory = new DevExpress.XtraBars.BarEditItem();
            this.cboSalesTerritory = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.barSalesperson = new DevExpress.XtraBars.BarEditItem();
            this.cboSalesperson = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.barProjectType = new DevExpress.XtraBars.BarEditItem();
            this.cboProjectType = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.barCompanyType = new DevExpress.XtraBars.BarEditItem();
            this.cboCompanyType = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.rbnGroupJobsClosed = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barGroupBy = new DevExpress.XtraBars.BarEditItem();
            this.cboGroupBy = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnWalkthrough = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelpGuide = new DevExpress.XtraBars.BarButtonItem();
            this.rbnGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnPageHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.guideRun = new DevExpress.Utils.VisualEffects.Guide();
            this.guideFilters = new DevExpress.Utils.VisualEffects.Guide();
            this.guideGroupBy = new DevExpress.Utils.VisualEffects.Guide();
            this.guideOpenJobs = new DevExpress.Utils.VisualEffects.Guide();
            this.guideMonthsInQueue = new DevExpress.Utils.VisualEffects.Guide();
            this.guideUnbilled = new DevExpress.Utils.VisualEffects.Guide();
            this.guideCompanyType = new DevExpress.Utils.VisualEffects.Guide();
            this.guideRevenue = new DevExpress.Utils.VisualEffects.Guide();
            this.guideDirectCosts = new DevExpress.Utils.VisualEffects.Guide();
            this.guideBOMMargin = new DevExpress.Utils.VisualEffects.Guide();
            this.guideBOMMarginPercent = new DevExpress.Utils.VisualEffects.Guide();
            this.guideJobDetails = new DevExpress.Utils.VisualEffects.Guide();
            this.adornerUIManagerGuides = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
            this.layoutControlBusinessUnit = new DevExpress.XtraLayout.LayoutControl();
            this.pivotOpenJobs = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldOpenJobsMonth = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOpenJobsLabel = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOpenJobsAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOpenJobsRowOrder = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotMonthsInQueue = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldMonthsInQueueMonth = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMonthsInQueueValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotUnbilled = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldUnbilledMonth = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUnbilledLabel = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUnbilledAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUnbilledRowOrder = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotCompanyType = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldCompanyTypeMonth = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCompanyTypeLabel = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCompanyTypeAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCompanyTypeRowOrder = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotRevenue = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldRevenueGroup = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRevenueMonth = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRevenueValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotDirectCosts = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldDirectCostsGroup = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDirectCostsMonth = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDirectCostsValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotBOMMargin = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldBOMMarginGroup = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBOMMarginMonth = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBOMMarginValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotBOMMarginPercent = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldBOMMarginPercentGroup = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBOMMarginPercentMonth = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBOMMarginPercentValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedGroupBusinessUnit = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutGroupJobsActivity = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupJobsClosed = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupJobDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOpenJobs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMonthsInQueue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUnbilled = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCompanyType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRevenue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDirectCosts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBOMMargin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBOMMarginPercent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemJobDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceJobsActivity = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceJobsClosed = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gridTemplateBusinessUnitJobs = new mirevik.Grid_Template.GridTemplateControl();
            this.gridBusinessUnitJobs = new DevExpress.XtraGrid.GridControl();
            this.viewBusinessUnitJobs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJobProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobProjectType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobCompanyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobSalesDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobSalesTerritory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobSalesperson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobProjectManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobBookDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobCompletedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobTotalSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobDeposits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobUnbilled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobBOMCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobBOMSell = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobBOMTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobBOMProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBusinessUnitDashboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesTerritory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesperson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompanyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroupBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBusinessUnit)).BeginInit();
            this.layoutControlBusinessUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotOpenJobs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotMonthsInQueue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotUnbilled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotCompanyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotRevenue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotDirectCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotBOMMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotBOMMarginPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedGroupBusinessUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupJobsActivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupJobsClosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupJobDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOpenJobs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMonthsInQueue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUnbilled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompanyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRevenue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDirectCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBOMMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBOMMarginPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJobDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceJobsActivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceJobsClosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManagerGuides)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateBusinessUnitJobs.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateBusinessUnitJobs.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateBusinessUnitJobs.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateBusinessUnitJobs.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateBusinessUnitJobs.SplitContainer.SuspendLayout();
            this.gridTemplateBusinessUnitJobs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBusinessUnitJobs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBusinessUnitJobs)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnBusinessUnitDashboard
            // 
            this.rbnBusinessUnitDashboard.ExpandCollapseItem.Id = 0;
            this.rbnBusinessUnitDashboard.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnBusinessUnitDashboard.ExpandCollapseItem,
            this.barStartDate,
            this.barEndDate,
            this.btnRun,
            this.barSalesDivision,
            this.barSalesTerritory,
            this.barSalesperson,
            this.barProjectType,
            this.barCompanyType,
            this.barGroupBy,
            this.btnWalkthrough,
            this.btnHelpGuide});
            this.rbnBusinessUnitDashboard.Location = new System.Drawing.Point(0, 0);
            this.rbnBusinessUnitDashboard.MaxItemId = 12;
            this.rbnBusinessUnitDashboard.Name = "rbnBusinessUnitDashboard";
            this.rbnBusinessUnitDashboard.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnPageHome});
            this.rbnBusinessUnitDashboard.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.dtStartDate,
            this.dtEndDate,
            this.cboSalesDivision,
            this.cboSalesTerritory,
            this.cboSalesperson,
            this.cboProjectType,
            this.cboCompanyType,
            this.cboGroupBy});
            this.rbnBusinessUnitDashboard.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.rbnBusinessUnitDashboard.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnBusinessUnitDashboard.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnBusinessUnitDashboard.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnBusinessUnitDashboard.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnBusinessUnitDashboard.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnBusinessUnitDashboard.ShowQatLocationSelector = false;
            this.rbnBusinessUnitDashboard.ShowToolbarCustomizeItem = false;
            this.rbnBusinessUnitDashboard.Size = new System.Drawing.Size(1400, 126);
            this.rbnBusinessUnitDashboard.Toolbar.ShowCustomizeItem = false;
            this.rbnBusinessUnitDashboard.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // rbnGroupRun
            // 
            this.rbnGroupRun.ItemLinks.Add(this.barStartDate);
            this.rbnGroupRun.ItemLinks.Add(this.barEndDate);
            this.rbnGroupRun.ItemLinks.Add(this.btnRun);
            this.rbnGroupRun.Name = "rbnGroupRun";
            this.rbnGroupRun.Text = "Run";
            // 
            // barStartDate
            // 
            this.barStartDate.Caption = "Start Date";
            this.barStartDate.CaptionToEditorIndent = 6;
            this.barStartDate.Edit = this.dtStartDate;
            this.barStartDate.EditWidth = 120;
            this.barStartDate.Id = 1;
            this.barStartDate.Name = "barStartDate";
            // 
            // dtStartDate
            // 
            this.dtStartDate.AutoHeight = false;
            this.dtStartDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Name = "dtStartDate";
            // 
            // barEndDate
            // 
            this.barEndDate.Caption = "End Date";
            this.barEndDate.CaptionToEditorIndent = 12;
            this.barEndDate.Edit = this.dtEndDate;
            this.barEndDate.EditWidth = 120;
            this.barEndDate.Id = 2;
            this.barEndDate.Name = "barEndDate";
            // 
            // dtEndDate
            // 
            this.dtEndDate.AutoHeight = false;
            this.dtEndDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Name = "dtEndDate";
            // 
            // btnRun
            // 
            this.btnRun.Caption = "Run";
            this.btnRun.Id = 3;
            this.btnRun.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRun.ImageOptions.SvgImage")));
            this.btnRun.Name = "btnRun";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Run";
            toolTipItem1.Text = "Load jobs activity, unbilled amounts and jobs\r\nclosed for the selected dates.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnRun.SuperTip = superToolTip1;
            this.btnRun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRun_ItemClick);
            // 
            // rbnGroupFilters
            // 
            this.rbnGroupFilters.ItemLinks.Add(this.barSalesDivision);
            this.rbnGroupFilters.ItemLinks.Add(this.barSalesTerritory);
            this.rbnGroupFilters.ItemLinks.Add(this.barSalesperson);
            this.rbnGroupFilters.ItemLinks.Add(this.barProjectType);
            this.rbnGroupFilters.ItemLinks.Add(this.barCompanyType);
            this.rbnGroupFilters.Name = "rbnGroupFilters";
            this.rbnGroupFilters.Text = "Filters";
            // 
            // barSalesDivision
            // 
            this.barSalesDivision.Caption = "Sales Division";
            this.barSalesDivision.CaptionToEditorIndent = 12;
            this.barSalesDivision.Edit = this.cboSalesDivision;
            this.barSalesDivision.EditWidth = 160;
            this.barSalesDivision.Id = 4;
            this.barSalesDivision.Name = "barSalesDivision";
            this.barSalesDivision.EditValueChanged += new System.EventHandler(this.barFilter_EditValueChanged);
            // 
            // cboSalesDivision
            // 
            this.cboSalesDivision.AutoHeight = false;
            this.cboSalesDivision.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSalesDivision.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            this.cboSalesDivision.Name = "cboSalesDivision";
            this.cboSalesDivision.NullText = "[All]";
            // 
            // barSalesTerritory
            // 
            this.barSalesTerritory.Caption = "Sales Territory";
            this.barSalesTerritory.CaptionToEditorIndent = 6;
            this.barSalesTerritory.Edit = this.cboSalesTerritory;
            this.barSalesTerritory.EditWidth = 160;
            this.barSalesTerritory.Id = 5;
            this.barSalesTerritory.Name = "barSalesTerritory";
            this.barSalesTerritory.EditValueChanged += new System.EventHandler(this.barFilter_EditValueChanged);
            // 
            // cboSalesTerritory
            // 
            this.cboSalesTerritory.AutoHeight = false;
            this.cboSalesTerritory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSalesTerritory.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            this.cboSalesTerritory.Name = "cboSalesTerritory";
            this.cboSalesTerritory.NullText = "[All]";
            // 
            // barSalesperson
            // 
            this.barSalesperson.Caption = "Salesperson";
            this.barSalesperson.CaptionToEditorIndent = 18;
            this.barSalesperson.Edit = this.cboSalesperson;
            this.barSalesperson.EditWidth = 160;
            this.barSalesperson.Id = 6;
            this.barSalesperson.Name = "barSalesperson";
            this.barSalesperson.EditValueChanged += new System.EventHandler(this.barFilter_EditValueChanged);
            // 
            // cboSalesperson
            // 
            this.cboSalesperson.AutoHeight = false;
            this.cboSalesperson.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSalesperson.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            this.cboSalesperson.Name = "cboSalesperson";
            this.cboSalesperson.NullText = "[All]";
            // 
            // barProjectType
            // 
            this.barProjectType.Caption = "Project Type";
            this.barProjectType.CaptionToEditorIndent = 17;
            this.barProjectType.Edit = this.cboProjectType;
            this.barProjectType.EditWidth = 160;
            this.barProjectType.Id = 7;
            this.barProjectType.Name = "barProjectType";
            this.barProjectType.EditValueChanged += new System.EventHandler(this.barFilter_EditValueChanged);
            // 
            // cboProjectType
            // 
            this.cboProjectType.AutoHeight = false;
            this.cboProjectType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProjectType.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            this.cboProjectType.Name = "cboProjectType";
            this.cboProjectType.NullText = "[All]";
            // 
            // barCompanyType
            // 
            this.barCompanyType.Caption = "Company Type";
            this.barCompanyType.CaptionToEditorIndent = 6;
            this.barCompanyType.Edit = this.cboCompanyType;
            this.barCompanyType.EditWidth = 160;
            this.barCompanyType.Id = 8;
            this.barCompanyType.Name = "barCompanyType";
            this.barCompanyType.EditValueChanged += new System.EventHandler(this.barFilter_EditValueChanged);
            // 
            // cboCompanyType
            // 
            this.cboCompanyType.AutoHeight = false;
            this.cboCompanyType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCompanyType.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            this.cboCompanyType.Name = "cboCompanyType";
            this.cboCompanyType.NullText = "[All]";
            // 
            // rbnGroupJobsClosed
            // 
            this.rbnGroupJobsClosed.ItemLinks.Add(this.barGroupBy);
            this.rbnGroupJobsClosed.Name = "rbnGroupJobsClosed";
            this.rbnGroupJobsClosed.Text = "Jobs Closed";
            // 
            // barGroupBy
            // 
            this.barGroupBy.Caption = "Group By";
            this.barGroupBy.CaptionToEditorIndent = 6;
            this.barGroupBy.Edit = this.cboGroupBy;
            this.barGroupBy.EditValue = "Sales Division";
            this.barGroupBy.EditWidth = 130;
            this.barGroupBy.Id = 9;
            this.barGroupBy.Name = "barGroupBy";
            this.barGroupBy.EditValueChanged += new System.EventHandler(this.barFilter_EditValueChanged);
            // 
            // cboGroupBy
            // 
            this.cboGroupBy.AutoHeight = false;
            this.cboGroupBy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGroupBy.Items.AddRange(new object[] {
            "Sales Division",
            "Project Type",
            "Company Type"});
            this.cboGroupBy.Name = "cboGroupBy";
            this.cboGroupBy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnWalkthrough
            // 
            this.btnWalkthrough.Caption = "Walkthrough Guide";
            this.btnWalkthrough.Id = 10;
            this.btnWalkthrough.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnWalkthrough.ImageOptions.SvgImage")));
            this.btnWalkthrough.Name = "btnWalkthrough";
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Walkthrough Guide";
            toolTipItem2.Text = "Take a short guided tour of this screen.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnWalkthrough.SuperTip = superToolTip2;
            this.btnWalkthrough.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWalkthrough_ItemClick);
            // 
            // btnHelpGuide
            // 
            this.btnHelpGuide.Caption = "Help Guide";
            this.btnHelpGuide.Id = 11;
            this.btnHelpGuide.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelpGuide.ImageOptions.SvgImage")));
            this.btnHelpGuide.Name = "btnHelpGuide";
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Help Guide";
            toolTipItem3.Text = "Open the Business Unit Dashboard article\r\nin the e-manage|ONE Help Guide.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnHelpGuide.SuperTip = superToolTip3;
            this.btnHelpGuide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpGuide_ItemClick);
            // 
            // rbnGroupHelp
            // 
            this.rbnGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.rbnGroupHelp.ItemLinks.Add(this.btnWalkthrough);
            this.rbnGroupHelp.ItemLinks.Add(this.btnHelpGuide);
            this.rbnGroupHelp.Name = "rbnGroupHelp";
            this.rbnGroupHelp.Text = "Help";
            // 
            // rbnPageHome
            // 
            this.rbnPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupRun,
            this.rbnGroupFilters,
            this.rbnGroupJobsClosed,
            this.rbnGroupHelp});
            this.rbnPageHome.Name = "rbnPageHome";
            this.rbnPageHome.Text = "Home";
            // 
            // adornerUIManagerGuides
            // 
            this.adornerUIManagerGuides.AllowArrowKeysNavigation = false;
            this.adornerUIManagerGuides.AllowTabNavigation = false;
            this.adornerUIManagerGuides.Elements.Add(this.guideRun);
            this.adornerUIManagerGuides.Elements.Add(this.guideFilters);
            this.adornerUIManagerGuides.Elements.Add(this.guideGroupBy);
            this.adornerUIManagerGuides.Elements.Add(this.guideOpenJobs);
            this.adornerUIManagerGuides.Elements.Add(this.guideMonthsInQueue);
            this.adornerUIManagerGuides.Elements.Add(this.guideUnbilled);
            this.adornerUIManagerGuides.Elements.Add(this.guideCompanyType);
            this.adornerUIManagerGuides.Elements.Add(this.guideRevenue);
            this.adornerUIManagerGuides.Elements.Add(this.guideDirectCosts);
            this.adornerUIManagerGuides.Elements.Add(this.guideBOMMargin);
            this.adornerUIManagerGuides.Elements.Add(this.guideBOMMarginPercent);
            this.adornerUIManagerGuides.Elements.Add(this.guideJobDetails);
            this.adornerUIManagerGuides.Owner = this;
            this.adornerUIManagerGuides.QueryGuideFlyoutControl += new DevExpress.Utils.VisualEffects.QueryGuideFlyoutControlEventHandler(this.adornerUIManagerGuides_QueryGuideFlyoutControl);
            // 
            // guideRun
            // 
            this.guideRun.TargetElement = this.rbnGroupRun;
            // 
            // guideFilters
            // 
            this.guideFilters.TargetElement = this.rbnGroupFilters;
            // 
            // guideGroupBy
            // 
            this.guideGroupBy.TargetElement = this.rbnGroupJobsClosed;
            // 
            // guideOpenJobs
            // 
            this.guideOpenJobs.TargetElement = this.pivotOpenJobs;
            // 
            // guideMonthsInQueue
            // 
            this.guideMonthsInQueue.TargetElement = this.pivotMonthsInQueue;
            // 
            // guideUnbilled
            // 
            this.guideUnbilled.TargetElement = this.pivotUnbilled;
            // 
            // guideCompanyType
            // 
            this.guideCompanyType.TargetElement = this.pivotCompanyType;
            // 
            // guideRevenue
            // 
            this.guideRevenue.TargetElement = this.pivotRevenue;
            // 
            // guideDirectCosts
            // 
            this.guideDirectCosts.TargetElement = this.pivotDirectCosts;
            // 
            // guideBOMMargin
            // 
            this.guideBOMMargin.TargetElement = this.pivotBOMMargin;
            // 
            // guideBOMMarginPercent
            // 
            this.guideBOMMarginPercent.TargetElement = this.pivotBOMMarginPercent;
            // 
            // guideJobDetails
            // 
            this.guideJobDetails.TargetElement = this.gridTemplateBusinessUnitJobs;
            // 
            // layoutControlBusinessUnit
            // 
            this.layoutControlBusinessUnit.Controls.Add(this.pivotOpenJobs);
            this.layoutControlBusinessUnit.Controls.Add(this.pivotMonthsInQueue);
            this.layoutControlBusinessUnit.Controls.Add(this.pivotUnbilled);
            this.layoutControlBusinessUnit.Controls.Add(this.pivotCompanyType);
            this.layoutControlBusinessUnit.Controls.Add(this.pivotRevenue);
            this.layoutControlBusinessUnit.Controls.Add(this.pivotDirectCosts);
            this.layoutControlBusinessUnit.Controls.Add(this.pivotBOMMargin);
            this.layoutControlBusinessUnit.Controls.Add(this.pivotBOMMarginPercent);
            this.layoutControlBusinessUnit.Controls.Add(this.gridTemplateBusinessUnitJobs);
            this.layoutControlBusinessUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlBusinessUnit.Location = new System.Drawing.Point(0, 126);
            this.layoutControlBusinessUnit.Name = "layoutControlBusinessUnit";
            this.layoutControlBusinessUnit.Root = this.Root;
            this.layoutControlBusinessUnit.Size = new System.Drawing.Size(1400, 774);
            this.layoutControlBusinessUnit.TabIndex = 1;
            this.layoutControlBusinessUnit.Text = "layoutControlBusinessUnit";
            // 
            // pivotOpenJobs
            // 
            this.pivotOpenJobs.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldOpenJobsMonth,
            this.fieldOpenJobsLabel,
            this.fieldOpenJobsAmount,
            this.fieldOpenJobsRowOrder});
            this.pivotOpenJobs.Location = new System.Drawing.Point(24, 88);
            this.pivotOpenJobs.Name = "pivotOpenJobs";
            this.pivotOpenJobs.OptionsData.DataProcessingEngine = DevExpress.XtraPivotGrid.PivotDataProcessingEngine.Optimized;
            this.pivotOpenJobs.OptionsView.ShowColumnHeaders = false;
            this.pivotOpenJobs.OptionsView.ShowDataHeaders = false;
            this.pivotOpenJobs.OptionsView.ShowFilterHeaders = false;
            this.pivotOpenJobs.OptionsView.ShowRowHeaders = false;
            this.pivotOpenJobs.OptionsView.ShowRowGrandTotals = false;
            this.pivotOpenJobs.OptionsView.ShowColumnTotals = false;
            this.pivotOpenJobs.Size = new System.Drawing.Size(1352, 394);
            this.pivotOpenJobs.TabIndex = 0;
            this.pivotOpenJobs.CustomCellValue += new System.EventHandler<DevExpress.XtraPivotGrid.PivotCellValueEventArgs>(this.pivotActivity_CustomCellValue);
            this.pivotOpenJobs.CustomAppearance += new DevExpress.XtraPivotGrid.PivotCustomAppearanceEventHandler(this.pivotActivity_CustomAppearance);
            // 
            // fieldOpenJobsMonth
            // 
            this.fieldOpenJobsMonth.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldOpenJobsMonth.AreaIndex = 0;
            this.fieldOpenJobsMonth.Caption = "Month";
            this.fieldOpenJobsMonth.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("ActivityMonth", DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonthYear);
            this.fieldOpenJobsMonth.Name = "fieldOpenJobsMonth";
            this.fieldOpenJobsMonth.ValueFormat.FormatString = "MMMM, yyyy";
            this.fieldOpenJobsMonth.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // fieldOpenJobsLabel
            // 
            this.fieldOpenJobsLabel.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldOpenJobsLabel.AreaIndex = 0;
            this.fieldOpenJobsLabel.Caption = "Row";
            this.fieldOpenJobsLabel.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("ProjectTypeLabel");
            this.fieldOpenJobsLabel.Name = "fieldOpenJobsLabel";
            this.fieldOpenJobsLabel.SortBySummaryInfo.Field = this.fieldOpenJobsRowOrder;
            // 
            // fieldOpenJobsAmount
            // 
            this.fieldOpenJobsAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOpenJobsAmount.AreaIndex = 0;
            this.fieldOpenJobsAmount.Caption = "Amount";
            this.fieldOpenJobsAmount.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("Amount");
            this.fieldOpenJobsAmount.Name = "fieldOpenJobsAmount";
            this.fieldOpenJobsAmount.CellFormat.FormatString = "c2";
            this.fieldOpenJobsAmount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldOpenJobsRowOrder
            // 
            this.fieldOpenJobsRowOrder.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOpenJobsRowOrder.AreaIndex = 1;
            this.fieldOpenJobsRowOrder.Caption = "Row Order";
            this.fieldOpenJobsRowOrder.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("RowOrder");
            this.fieldOpenJobsRowOrder.Name = "fieldOpenJobsRowOrder";
            this.fieldOpenJobsRowOrder.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Min;
            this.fieldOpenJobsRowOrder.Visible = false;
            // 
            // pivotMonthsInQueue
            // 
            this.pivotMonthsInQueue.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldMonthsInQueueMonth,
            this.fieldMonthsInQueueValue});
            this.pivotMonthsInQueue.Location = new System.Drawing.Point(24, 508);
            this.pivotMonthsInQueue.Name = "pivotMonthsInQueue";
            this.pivotMonthsInQueue.OptionsData.DataProcessingEngine = DevExpress.XtraPivotGrid.PivotDataProcessingEngine.Optimized;
            this.pivotMonthsInQueue.OptionsView.ShowColumnHeaders = false;
            this.pivotMonthsInQueue.OptionsView.ShowDataHeaders = false;
            this.pivotMonthsInQueue.OptionsView.ShowFilterHeaders = false;
            this.pivotMonthsInQueue.OptionsView.ShowRowHeaders = false;
            this.pivotMonthsInQueue.OptionsView.ShowColumnGrandTotals = false;
            this.pivotMonthsInQueue.OptionsView.ShowRowGrandTotals = false;
            this.pivotMonthsInQueue.OptionsView.ShowColumnTotals = false;
            this.pivotMonthsInQueue.Size = new System.Drawing.Size(1352, 84);
            this.pivotMonthsInQueue.TabIndex = 1;
            // 
            // fieldMonthsInQueueMonth
            // 
            this.fieldMonthsInQueueMonth.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMonthsInQueueMonth.AreaIndex = 0;
            this.fieldMonthsInQueueMonth.Caption = "Month";
            this.fieldMonthsInQueueMonth.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("ActivityMonth", DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonthYear);
            this.fieldMonthsInQueueMonth.Name = "fieldMonthsInQueueMonth";
            this.fieldMonthsInQueueMonth.ValueFormat.FormatString = "MMMM, yyyy";
            this.fieldMonthsInQueueMonth.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // fieldMonthsInQueueValue
            // 
            this.fieldMonthsInQueueValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMonthsInQueueValue.AreaIndex = 0;
            this.fieldMonthsInQueueValue.Caption = "Months in Job Queue";
            this.fieldMonthsInQueueValue.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("MonthsInQueue");
            this.fieldMonthsInQueueValue.Name = "fieldMonthsInQueueValue";
            this.fieldMonthsInQueueValue.CellFormat.FormatString = "n2";
            this.fieldMonthsInQueueValue.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotUnbilled
            // 
            this.pivotUnbilled.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldUnbilledMonth,
            this.fieldUnbilledLabel,
            this.fieldUnbilledAmount,
            this.fieldUnbilledRowOrder});
            this.pivotUnbilled.Location = new System.Drawing.Point(24, 618);
            this.pivotUnbilled.Name = "pivotUnbilled";
            this.pivotUnbilled.OptionsData.DataProcessingEngine = DevExpress.XtraPivotGrid.PivotDataProcessingEngine.Optimized;
            this.pivotUnbilled.OptionsView.ShowColumnHeaders = false;
            this.pivotUnbilled.OptionsView.ShowDataHeaders = false;
            this.pivotUnbilled.OptionsView.ShowFilterHeaders = false;
            this.pivotUnbilled.OptionsView.ShowRowHeaders = false;
            this.pivotUnbilled.OptionsView.ShowRowGrandTotals = false;
            this.pivotUnbilled.OptionsView.ShowColumnTotals = false;
            this.pivotUnbilled.Size = new System.Drawing.Size(1352, 224);
            this.pivotUnbilled.TabIndex = 2;
            this.pivotUnbilled.CustomCellValue += new System.EventHandler<DevExpress.XtraPivotGrid.PivotCellValueEventArgs>(this.pivotActivity_CustomCellValue);
            this.pivotUnbilled.CustomAppearance += new DevExpress.XtraPivotGrid.PivotCustomAppearanceEventHandler(this.pivotActivity_CustomAppearance);
            // 
            // fieldUnbilledMonth
            // 
            this.fieldUnbilledMonth.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUnbilledMonth.AreaIndex = 0;
            this.fieldUnbilledMonth.Caption = "Month";
            this.fieldUnbilledMonth.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("ActivityMonth", DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonthYear);
            this.fieldUnbilledMonth.Name = "fieldUnbilledMonth";
            this.fieldUnbilledMonth.ValueFormat.FormatString = "MMMM, yyyy";
            this.fieldUnbilledMonth.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // fieldUnbilledLabel
            // 
            this.fieldUnbilledLabel.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldUnbilledLabel.AreaIndex = 0;
            this.fieldUnbilledLabel.Caption = "Row";
            this.fieldUnbilledLabel.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("RowLabel");
            this.fieldUnbilledLabel.Name = "fieldUnbilledLabel";
            this.fieldUnbilledLabel.SortBySummaryInfo.Field = this.fieldUnbilledRowOrder;
            // 
            // fieldUnbilledAmount
            // 
            this.fieldUnbilledAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldUnbilledAmount.AreaIndex = 0;
            this.fieldUnbilledAmount.Caption = "Amount";
            this.fieldUnbilledAmount.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("Amount");
            this.fieldUnbilledAmount.Name = "fieldUnbilledAmount";
            this.fieldUnbilledAmount.CellFormat.FormatString = "c2";
            this.fieldUnbilledAmount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldUnbilledRowOrder
            // 
            this.fieldUnbilledRowOrder.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldUnbilledRowOrder.AreaIndex = 1;
            this.fieldUnbilledRowOrder.Caption = "Row Order";
            this.fieldUnbilledRowOrder.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("RowOrder");
            this.fieldUnbilledRowOrder.Name = "fieldUnbilledRowOrder";
            this.fieldUnbilledRowOrder.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Min;
            this.fieldUnbilledRowOrder.Visible = false;
            // 
            // pivotCompanyType
            // 
            this.pivotCompanyType.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldCompanyTypeMonth,
            this.fieldCompanyTypeLabel,
            this.fieldCompanyTypeAmount,
            this.fieldCompanyTypeRowOrder});
            this.pivotCompanyType.Location = new System.Drawing.Point(24, 868);
            this.pivotCompanyType.Name = "pivotCompanyType";
            this.pivotCompanyType.OptionsData.DataProcessingEngine = DevExpress.XtraPivotGrid.PivotDataProcessingEngine.Optimized;
            this.pivotCompanyType.OptionsView.ShowColumnHeaders = false;
            this.pivotCompanyType.OptionsView.ShowDataHeaders = false;
            this.pivotCompanyType.OptionsView.ShowFilterHeaders = false;
            this.pivotCompanyType.OptionsView.ShowRowHeaders = false;
            this.pivotCompanyType.OptionsView.ShowRowGrandTotals = false;
            this.pivotCompanyType.OptionsView.ShowColumnTotals = false;
            this.pivotCompanyType.Size = new System.Drawing.Size(1352, 394);
            this.pivotCompanyType.TabIndex = 3;
            this.pivotCompanyType.CustomCellValue += new System.EventHandler<DevExpress.XtraPivotGrid.PivotCellValueEventArgs>(this.pivotActivity_CustomCellValue);
            this.pivotCompanyType.CustomAppearance += new DevExpress.XtraPivotGrid.PivotCustomAppearanceEventHandler(this.pivotActivity_CustomAppearance);
            // 
            // fieldCompanyTypeMonth
            // 
            this.fieldCompanyTypeMonth.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCompanyTypeMonth.AreaIndex = 0;
            this.fieldCompanyTypeMonth.Caption = "Month";
            this.fieldCompanyTypeMonth.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("ActivityMonth", DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonthYear);
            this.fieldCompanyTypeMonth.Name = "fieldCompanyTypeMonth";
            this.fieldCompanyTypeMonth.ValueFormat.FormatString = "MMMM, yyyy";
            this.fieldCompanyTypeMonth.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // fieldCompanyTypeLabel
            // 
            this.fieldCompanyTypeLabel.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCompanyTypeLabel.AreaIndex = 0;
            this.fieldCompanyTypeLabel.Caption = "Row";
            this.fieldCompanyTypeLabel.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("CompanyTypeLabel");
            this.fieldCompanyTypeLabel.Name = "fieldCompanyTypeLabel";
            this.fieldCompanyTypeLabel.SortBySummaryInfo.Field = this.fieldCompanyTypeRowOrder;
            // 
            // fieldCompanyTypeAmount
            // 
            this.fieldCompanyTypeAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldCompanyTypeAmount.AreaIndex = 0;
            this.fieldCompanyTypeAmount.Caption = "Amount";
            this.fieldCompanyTypeAmount.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("Amount");
            this.fieldCompanyTypeAmount.Name = "fieldCompanyTypeAmount";
            this.fieldCompanyTypeAmount.CellFormat.FormatString = "c2";
            this.fieldCompanyTypeAmount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldCompanyTypeRowOrder
            // 
            this.fieldCompanyTypeRowOrder.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldCompanyTypeRowOrder.AreaIndex = 1;
            this.fieldCompanyTypeRowOrder.Caption = "Row Order";
            this.fieldCompanyTypeRowOrder.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("RowOrder");
            this.fieldCompanyTypeRowOrder.Name = "fieldCompanyTypeRowOrder";
            this.fieldCompanyTypeRowOrder.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Min;
            this.fieldCompanyTypeRowOrder.Visible = false;
            // 
            // pivotRevenue
            // 
            this.pivotRevenue.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldRevenueGroup,
            this.fieldRevenueMonth,
            this.fieldRevenueValue});
            this.pivotRevenue.Location = new System.Drawing.Point(24, 88);
            this.pivotRevenue.Name = "pivotRevenue";
            this.pivotRevenue.OptionsData.DataProcessingEngine = DevExpress.XtraPivotGrid.PivotDataProcessingEngine.Optimized;
            this.pivotRevenue.OptionsView.ShowColumnHeaders = false;
            this.pivotRevenue.OptionsView.ShowDataHeaders = false;
            this.pivotRevenue.OptionsView.ShowFilterHeaders = false;
            this.pivotRevenue.OptionsView.ShowRowHeaders = false;
            this.pivotRevenue.Size = new System.Drawing.Size(1352, 274);
            this.pivotRevenue.TabIndex = 4;
            // 
            // fieldRevenueGroup
            // 
            this.fieldRevenueGroup.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldRevenueGroup.AreaIndex = 0;
            this.fieldRevenueGroup.Caption = "Group";
            this.fieldRevenueGroup.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("GroupBy");
            this.fieldRevenueGroup.Name = "fieldRevenueGroup";
            // 
            // fieldRevenueMonth
            // 
            this.fieldRevenueMonth.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldRevenueMonth.AreaIndex = 0;
            this.fieldRevenueMonth.Caption = "Month";
            this.fieldRevenueMonth.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("ActivityMonth", DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonthYear);
            this.fieldRevenueMonth.Name = "fieldRevenueMonth";
            this.fieldRevenueMonth.ValueFormat.FormatString = "MMMM, yyyy";
            this.fieldRevenueMonth.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // fieldRevenueValue
            // 
            this.fieldRevenueValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldRevenueValue.AreaIndex = 0;
            this.fieldRevenueValue.Caption = "Revenue";
            this.fieldRevenueValue.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("Revenue");
            this.fieldRevenueValue.Name = "fieldRevenueValue";
            this.fieldRevenueValue.CellFormat.FormatString = "c2";
            this.fieldRevenueValue.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotDirectCosts
            // 
            this.pivotDirectCosts.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldDirectCostsGroup,
            this.fieldDirectCostsMonth,
            this.fieldDirectCostsValue});
            this.pivotDirectCosts.Location = new System.Drawing.Point(24, 388);
            this.pivotDirectCosts.Name = "pivotDirectCosts";
            this.pivotDirectCosts.OptionsData.DataProcessingEngine = DevExpress.XtraPivotGrid.PivotDataProcessingEngine.Optimized;
            this.pivotDirectCosts.OptionsView.ShowColumnHeaders = false;
            this.pivotDirectCosts.OptionsView.ShowDataHeaders = false;
            this.pivotDirectCosts.OptionsView.ShowFilterHeaders = false;
            this.pivotDirectCosts.OptionsView.ShowRowHeaders = false;
            this.pivotDirectCosts.Size = new System.Drawing.Size(1352, 274);
            this.pivotDirectCosts.TabIndex = 5;
            // 
            // fieldDirectCostsGroup
            // 
            this.fieldDirectCostsGroup.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDirectCostsGroup.AreaIndex = 0;
            this.fieldDirectCostsGroup.Caption = "Group";
            this.fieldDirectCostsGroup.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("GroupBy");
            this.fieldDirectCostsGroup.Name = "fieldDirectCostsGroup";
            // 
            // fieldDirectCostsMonth
            // 
            this.fieldDirectCostsMonth.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDirectCostsMonth.AreaIndex = 0;
            this.fieldDirectCostsMonth.Caption = "Month";
            this.fieldDirectCostsMonth.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("ActivityMonth", DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonthYear);
            this.fieldDirectCostsMonth.Name = "fieldDirectCostsMonth";
            this.fieldDirectCostsMonth.ValueFormat.FormatString = "MMMM, yyyy";
            this.fieldDirectCostsMonth.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // fieldDirectCostsValue
            // 
            this.fieldDirectCostsValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldDirectCostsValue.AreaIndex = 0;
            this.fieldDirectCostsValue.Caption = "Direct Costs";
            this.fieldDirectCostsValue.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("DirectCosts");
            this.fieldDirectCostsValue.Name = "fieldDirectCostsValue";
            this.fieldDirectCostsValue.CellFormat.FormatString = "c2";
            this.fieldDirectCostsValue.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotBOMMargin
            // 
            this.pivotBOMMargin.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldBOMMarginGroup,
            this.fieldBOMMarginMonth,
            this.fieldBOMMarginValue});
            this.pivotBOMMargin.Location = new System.Drawing.Point(24, 688);
            this.pivotBOMMargin.Name = "pivotBOMMargin";
            this.pivotBOMMargin.OptionsData.DataProcessingEngine = DevExpress.XtraPivotGrid.PivotDataProcessingEngine.Optimized;
            this.pivotBOMMargin.OptionsView.ShowColumnHeaders = false;
            this.pivotBOMMargin.OptionsView.ShowDataHeaders = false;
            this.pivotBOMMargin.OptionsView.ShowFilterHeaders = false;
            this.pivotBOMMargin.OptionsView.ShowRowHeaders = false;
            this.pivotBOMMargin.Size = new System.Drawing.Size(1352, 274);
            this.pivotBOMMargin.TabIndex = 6;
            // 
            // fieldBOMMarginGroup
            // 
            this.fieldBOMMarginGroup.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldBOMMarginGroup.AreaIndex = 0;
            this.fieldBOMMarginGroup.Caption = "Group";
            this.fieldBOMMarginGroup.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("GroupBy");
            this.fieldBOMMarginGroup.Name = "fieldBOMMarginGroup";
            // 
            // fieldBOMMarginMonth
            // 
            this.fieldBOMMarginMonth.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldBOMMarginMonth.AreaIndex = 0;
            this.fieldBOMMarginMonth.Caption = "Month";
            this.fieldBOMMarginMonth.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("ActivityMonth", DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonthYear);
            this.fieldBOMMarginMonth.Name = "fieldBOMMarginMonth";
            this.fieldBOMMarginMonth.ValueFormat.FormatString = "MMMM, yyyy";
            this.fieldBOMMarginMonth.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // fieldBOMMarginValue
            // 
            this.fieldBOMMarginValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldBOMMarginValue.AreaIndex = 0;
            this.fieldBOMMarginValue.Caption = "BOM Margin $";
            this.fieldBOMMarginValue.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("BOMMarginDollars");
            this.fieldBOMMarginValue.Name = "fieldBOMMarginValue";
            this.fieldBOMMarginValue.CellFormat.FormatString = "c2";
            this.fieldBOMMarginValue.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotBOMMarginPercent
            // 
            this.pivotBOMMarginPercent.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldBOMMarginPercentGroup,
            this.fieldBOMMarginPercentMonth,
            this.fieldBOMMarginPercentValue});
            this.pivotBOMMarginPercent.Location = new System.Drawing.Point(24, 988);
            this.pivotBOMMarginPercent.Name = "pivotBOMMarginPercent";
            this.pivotBOMMarginPercent.OptionsData.DataProcessingEngine = DevExpress.XtraPivotGrid.PivotDataProcessingEngine.Optimized;
            this.pivotBOMMarginPercent.OptionsView.ShowColumnHeaders = false;
            this.pivotBOMMarginPercent.OptionsView.ShowDataHeaders = false;
            this.pivotBOMMarginPercent.OptionsView.ShowFilterHeaders = false;
            this.pivotBOMMarginPercent.OptionsView.ShowRowHeaders = false;
            this.pivotBOMMarginPercent.Size = new System.Drawing.Size(1352, 274);
            this.pivotBOMMarginPercent.TabIndex = 7;
            // 
            // fieldBOMMarginPercentGroup
            // 
            this.fieldBOMMarginPercentGroup.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldBOMMarginPercentGroup.AreaIndex = 0;
            this.fieldBOMMarginPercentGroup.Caption = "Group";
            this.fieldBOMMarginPercentGroup.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("GroupBy");
            this.fieldBOMMarginPercentGroup.Name = "fieldBOMMarginPercentGroup";
            // 
            // fieldBOMMarginPercentMonth
            // 
            this.fieldBOMMarginPercentMonth.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldBOMMarginPercentMonth.AreaIndex = 0;
            this.fieldBOMMarginPercentMonth.Caption = "Month";
            this.fieldBOMMarginPercentMonth.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("ActivityMonth", DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonthYear);
            this.fieldBOMMarginPercentMonth.Name = "fieldBOMMarginPercentMonth";
            this.fieldBOMMarginPercentMonth.ValueFormat.FormatString = "MMMM, yyyy";
            this.fieldBOMMarginPercentMonth.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // fieldBOMMarginPercentValue
            // 
            this.fieldBOMMarginPercentValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldBOMMarginPercentValue.AreaIndex = 0;
            this.fieldBOMMarginPercentValue.Caption = "BOM Margin %";
            this.fieldBOMMarginPercentValue.DataBinding = new DevExpress.XtraPivotGrid.ExpressionDataBinding("Iif(Sum([BOMMarginDollars]) = 0 Or Sum([Revenue]) = 0, 0, Sum([BOMMarginDollars]) / Sum([Revenue]))");
            this.fieldBOMMarginPercentValue.Name = "fieldBOMMarginPercentValue";
            this.fieldBOMMarginPercentValue.CellFormat.FormatString = "p2";
            this.fieldBOMMarginPercentValue.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedGroupBusinessUnit});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.Root.Size = new System.Drawing.Size(1400, 1277);
            this.Root.TextVisible = false;
            // 
            // tabbedGroupBusinessUnit
            // 
            this.tabbedGroupBusinessUnit.Location = new System.Drawing.Point(0, 0);
            this.tabbedGroupBusinessUnit.Name = "tabbedGroupBusinessUnit";
            this.tabbedGroupBusinessUnit.SelectedTabPage = this.layoutGroupJobsActivity;
            this.tabbedGroupBusinessUnit.Size = new System.Drawing.Size(1380, 1257);
            this.tabbedGroupBusinessUnit.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupJobsActivity,
            this.layoutGroupJobsClosed,
            this.layoutGroupJobDetails});
            this.tabbedGroupBusinessUnit.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.tabbedGroupBusinessUnit_SelectedPageChanged);
            // 
            // layoutGroupJobsActivity
            // 
            this.layoutGroupJobsActivity.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemOpenJobs,
            this.layoutItemMonthsInQueue,
            this.layoutItemUnbilled,
            this.layoutItemCompanyType,
            this.emptySpaceJobsActivity});
            this.layoutGroupJobsActivity.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupJobsActivity.Name = "layoutGroupJobsActivity";
            this.layoutGroupJobsActivity.Size = new System.Drawing.Size(1356, 1210);
            this.layoutGroupJobsActivity.Text = "Jobs Activity";
            // 
            // layoutGroupJobsClosed
            // 
            this.layoutGroupJobsClosed.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemRevenue,
            this.layoutItemDirectCosts,
            this.layoutItemBOMMargin,
            this.layoutItemBOMMarginPercent,
            this.emptySpaceJobsClosed});
            this.layoutGroupJobsClosed.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupJobsClosed.Name = "layoutGroupJobsClosed";
            this.layoutGroupJobsClosed.Size = new System.Drawing.Size(1356, 1210);
            this.layoutGroupJobsClosed.Text = "Jobs Closed";
            // 
            // layoutGroupJobDetails
            // 
            this.layoutGroupJobDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemJobDetails});
            this.layoutGroupJobDetails.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupJobDetails.Name = "layoutGroupJobDetails";
            this.layoutGroupJobDetails.Size = new System.Drawing.Size(1356, 1210);
            this.layoutGroupJobDetails.Text = "Job Details";
            // 
            // layoutItemOpenJobs
            // 
            this.layoutItemOpenJobs.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutItemOpenJobs.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemOpenJobs.Control = this.pivotOpenJobs;
            this.layoutItemOpenJobs.Location = new System.Drawing.Point(0, 0);
            this.layoutItemOpenJobs.MaxSize = new System.Drawing.Size(0, 420);
            this.layoutItemOpenJobs.MinSize = new System.Drawing.Size(200, 420);
            this.layoutItemOpenJobs.Name = "layoutItemOpenJobs";
            this.layoutItemOpenJobs.Size = new System.Drawing.Size(1356, 420);
            this.layoutItemOpenJobs.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemOpenJobs.Text = "Open Jobs";
            this.layoutItemOpenJobs.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemOpenJobs.TextSize = new System.Drawing.Size(200, 16);
            // 
            // layoutItemMonthsInQueue
            // 
            this.layoutItemMonthsInQueue.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutItemMonthsInQueue.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemMonthsInQueue.Control = this.pivotMonthsInQueue;
            this.layoutItemMonthsInQueue.Location = new System.Drawing.Point(0, 420);
            this.layoutItemMonthsInQueue.MaxSize = new System.Drawing.Size(0, 110);
            this.layoutItemMonthsInQueue.MinSize = new System.Drawing.Size(200, 110);
            this.layoutItemMonthsInQueue.Name = "layoutItemMonthsInQueue";
            this.layoutItemMonthsInQueue.Size = new System.Drawing.Size(1356, 110);
            this.layoutItemMonthsInQueue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemMonthsInQueue.Text = "Months in Job Queue";
            this.layoutItemMonthsInQueue.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemMonthsInQueue.TextSize = new System.Drawing.Size(200, 16);
            // 
            // layoutItemUnbilled
            // 
            this.layoutItemUnbilled.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutItemUnbilled.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemUnbilled.Control = this.pivotUnbilled;
            this.layoutItemUnbilled.Location = new System.Drawing.Point(0, 530);
            this.layoutItemUnbilled.MaxSize = new System.Drawing.Size(0, 250);
            this.layoutItemUnbilled.MinSize = new System.Drawing.Size(200, 250);
            this.layoutItemUnbilled.Name = "layoutItemUnbilled";
            this.layoutItemUnbilled.Size = new System.Drawing.Size(1356, 250);
            this.layoutItemUnbilled.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemUnbilled.Text = "Open Install (Unbilled Amounts)";
            this.layoutItemUnbilled.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemUnbilled.TextSize = new System.Drawing.Size(200, 16);
            // 
            // layoutItemCompanyType
            // 
            this.layoutItemCompanyType.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutItemCompanyType.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemCompanyType.Control = this.pivotCompanyType;
            this.layoutItemCompanyType.Location = new System.Drawing.Point(0, 780);
            this.layoutItemCompanyType.MaxSize = new System.Drawing.Size(0, 420);
            this.layoutItemCompanyType.MinSize = new System.Drawing.Size(200, 420);
            this.layoutItemCompanyType.Name = "layoutItemCompanyType";
            this.layoutItemCompanyType.Size = new System.Drawing.Size(1356, 420);
            this.layoutItemCompanyType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemCompanyType.Text = "Sales by Company Type";
            this.layoutItemCompanyType.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemCompanyType.TextSize = new System.Drawing.Size(200, 16);
            // 
            // layoutItemRevenue
            // 
            this.layoutItemRevenue.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutItemRevenue.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemRevenue.Control = this.pivotRevenue;
            this.layoutItemRevenue.Location = new System.Drawing.Point(0, 0);
            this.layoutItemRevenue.MaxSize = new System.Drawing.Size(0, 300);
            this.layoutItemRevenue.MinSize = new System.Drawing.Size(200, 300);
            this.layoutItemRevenue.Name = "layoutItemRevenue";
            this.layoutItemRevenue.Size = new System.Drawing.Size(1356, 300);
            this.layoutItemRevenue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemRevenue.Text = "Revenue";
            this.layoutItemRevenue.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemRevenue.TextSize = new System.Drawing.Size(200, 16);
            // 
            // layoutItemDirectCosts
            // 
            this.layoutItemDirectCosts.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutItemDirectCosts.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemDirectCosts.Control = this.pivotDirectCosts;
            this.layoutItemDirectCosts.Location = new System.Drawing.Point(0, 300);
            this.layoutItemDirectCosts.MaxSize = new System.Drawing.Size(0, 300);
            this.layoutItemDirectCosts.MinSize = new System.Drawing.Size(200, 300);
            this.layoutItemDirectCosts.Name = "layoutItemDirectCosts";
            this.layoutItemDirectCosts.Size = new System.Drawing.Size(1356, 300);
            this.layoutItemDirectCosts.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemDirectCosts.Text = "Direct Costs";
            this.layoutItemDirectCosts.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemDirectCosts.TextSize = new System.Drawing.Size(200, 16);
            // 
            // layoutItemBOMMargin
            // 
            this.layoutItemBOMMargin.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutItemBOMMargin.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemBOMMargin.Control = this.pivotBOMMargin;
            this.layoutItemBOMMargin.Location = new System.Drawing.Point(0, 600);
            this.layoutItemBOMMargin.MaxSize = new System.Drawing.Size(0, 300);
            this.layoutItemBOMMargin.MinSize = new System.Drawing.Size(200, 300);
            this.layoutItemBOMMargin.Name = "layoutItemBOMMargin";
            this.layoutItemBOMMargin.Size = new System.Drawing.Size(1356, 300);
            this.layoutItemBOMMargin.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemBOMMargin.Text = "BOM Margin $";
            this.layoutItemBOMMargin.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemBOMMargin.TextSize = new System.Drawing.Size(200, 16);
            // 
            // layoutItemBOMMarginPercent
            // 
            this.layoutItemBOMMarginPercent.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutItemBOMMarginPercent.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemBOMMarginPercent.Control = this.pivotBOMMarginPercent;
            this.layoutItemBOMMarginPercent.Location = new System.Drawing.Point(0, 900);
            this.layoutItemBOMMarginPercent.MaxSize = new System.Drawing.Size(0, 300);
            this.layoutItemBOMMarginPercent.MinSize = new System.Drawing.Size(200, 300);
            this.layoutItemBOMMarginPercent.Name = "layoutItemBOMMarginPercent";
            this.layoutItemBOMMarginPercent.Size = new System.Drawing.Size(1356, 300);
            this.layoutItemBOMMarginPercent.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemBOMMarginPercent.Text = "BOM Margin %";
            this.layoutItemBOMMarginPercent.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemBOMMarginPercent.TextSize = new System.Drawing.Size(200, 16);
            // 
            // emptySpaceJobsActivity
            // 
            this.emptySpaceJobsActivity.AllowHotTrack = false;
            this.emptySpaceJobsActivity.Location = new System.Drawing.Point(0, 1200);
            this.emptySpaceJobsActivity.Name = "emptySpaceJobsActivity";
            this.emptySpaceJobsActivity.Size = new System.Drawing.Size(1356, 10);
            this.emptySpaceJobsActivity.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceJobsClosed
            // 
            this.emptySpaceJobsClosed.AllowHotTrack = false;
            this.emptySpaceJobsClosed.Location = new System.Drawing.Point(0, 1200);
            this.emptySpaceJobsClosed.Name = "emptySpaceJobsClosed";
            this.emptySpaceJobsClosed.Size = new System.Drawing.Size(1356, 10);
            this.emptySpaceJobsClosed.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemJobDetails
            // 
            this.layoutItemJobDetails.Control = this.gridTemplateBusinessUnitJobs;
            this.layoutItemJobDetails.Location = new System.Drawing.Point(0, 0);
            this.layoutItemJobDetails.Name = "layoutItemJobDetails";
            this.layoutItemJobDetails.Size = new System.Drawing.Size(1356, 1210);
            this.layoutItemJobDetails.TextVisible = false;
            // 
            // gridTemplateBusinessUnitJobs
            // 
            this.gridTemplateBusinessUnitJobs.Location = new System.Drawing.Point(24, 66);
            this.gridTemplateBusinessUnitJobs.Name = "gridTemplateBusinessUnitJobs";
            this.gridTemplateBusinessUnitJobs.Size = new System.Drawing.Size(1352, 1206);
            this.gridTemplateBusinessUnitJobs.SplitContainer.Collapsed = true;
            this.gridTemplateBusinessUnitJobs.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateBusinessUnitJobs.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateBusinessUnitJobs.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateBusinessUnitJobs.SplitContainer.Name = "SplitContainer";
            this.gridTemplateBusinessUnitJobs.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateBusinessUnitJobs.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateBusinessUnitJobs.SplitContainer.Panel2.Controls.Add(this.gridBusinessUnitJobs);
            this.gridTemplateBusinessUnitJobs.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateBusinessUnitJobs.SplitContainer.Size = new System.Drawing.Size(1352, 1206);
            this.gridTemplateBusinessUnitJobs.SplitContainer.SplitterPosition = 378;
            this.gridTemplateBusinessUnitJobs.SplitContainer.TabIndex = 1;
            this.gridTemplateBusinessUnitJobs.TabIndex = 8;
            // 
            // gridBusinessUnitJobs
            // 
            this.gridBusinessUnitJobs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBusinessUnitJobs.Location = new System.Drawing.Point(0, 0);
            this.gridBusinessUnitJobs.MainView = this.viewBusinessUnitJobs;
            this.gridBusinessUnitJobs.Name = "gridBusinessUnitJobs";
            this.gridBusinessUnitJobs.Size = new System.Drawing.Size(1334, 1206);
            this.gridBusinessUnitJobs.TabIndex = 0;
            this.gridBusinessUnitJobs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewBusinessUnitJobs});
            // 
            // viewBusinessUnitJobs
            // 
            this.viewBusinessUnitJobs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colJobProjectID,
            this.colJobProjectName,
            this.colJobOrderID,
            this.colJobOrderName,
            this.colJobProjectType,
            this.colJobCompany,
            this.colJobCompanyType,
            this.colJobSalesDivision,
            this.colJobSalesTerritory,
            this.colJobSalesperson,
            this.colJobProjectManager,
            this.colJobBookDate,
            this.colJobCompletedDate,
            this.colJobTotalSale,
            this.colJobInvoiced,
            this.colJobDeposits,
            this.colJobUnbilled,
            this.colJobBOMCost,
            this.colJobBOMSell,
            this.colJobBOMTax,
            this.colJobBOMProfit});
            this.viewBusinessUnitJobs.GridControl = this.gridBusinessUnitJobs;
            this.viewBusinessUnitJobs.Name = "viewBusinessUnitJobs";
            this.viewBusinessUnitJobs.OptionsBehavior.Editable = false;
            this.viewBusinessUnitJobs.OptionsDetail.EnableMasterViewMode = false;
            this.viewBusinessUnitJobs.OptionsFind.AlwaysVisible = true;
            this.viewBusinessUnitJobs.OptionsView.ShowFooter = true;
            this.viewBusinessUnitJobs.OptionsView.ShowGroupPanel = false;
            this.viewBusinessUnitJobs.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewBusinessUnitJobs_RowClick);
            // 
            // colJobProjectID
            // 
            this.colJobProjectID.Caption = "Project ID";
            this.colJobProjectID.FieldName = "ProjectID";
            this.colJobProjectID.Name = "colJobProjectID";
            this.colJobProjectID.Visible = true;
            this.colJobProjectID.VisibleIndex = 0;
            this.colJobProjectID.Width = 70;
            // 
            // colJobProjectName
            // 
            this.colJobProjectName.Caption = "Project";
            this.colJobProjectName.FieldName = "ParentProject.ProjectName";
            this.colJobProjectName.Name = "colJobProjectName";
            this.colJobProjectName.Visible = true;
            this.colJobProjectName.VisibleIndex = 1;
            this.colJobProjectName.Width = 220;
            // 
            // colJobOrderID
            // 
            this.colJobOrderID.Caption = "Order ID";
            this.colJobOrderID.FieldName = "ID";
            this.colJobOrderID.Name = "colJobOrderID";
            this.colJobOrderID.Visible = true;
            this.colJobOrderID.VisibleIndex = 2;
            this.colJobOrderID.Width = 70;
            // 
            // colJobOrderName
            // 
            this.colJobOrderName.Caption = "Order";
            this.colJobOrderName.FieldName = "Name";
            this.colJobOrderName.Name = "colJobOrderName";
            this.colJobOrderName.Visible = true;
            this.colJobOrderName.VisibleIndex = 3;
            this.colJobOrderName.Width = 160;
            // 
            // colJobProjectType
            // 
            this.colJobProjectType.Caption = "Project Type";
            this.colJobProjectType.FieldName = "ParentProject.ProjectType";
            this.colJobProjectType.Name = "colJobProjectType";
            this.colJobProjectType.Visible = true;
            this.colJobProjectType.VisibleIndex = 4;
            this.colJobProjectType.Width = 120;
            // 
            // colJobCompany
            // 
            this.colJobCompany.Caption = "Company";
            this.colJobCompany.FieldName = "ParentProject.Company.Name";
            this.colJobCompany.Name = "colJobCompany";
            this.colJobCompany.Visible = true;
            this.colJobCompany.VisibleIndex = 5;
            this.colJobCompany.Width = 180;
            // 
            // colJobCompanyType
            // 
            this.colJobCompanyType.Caption = "Company Type";
            this.colJobCompanyType.FieldName = "ParentProject.Company.Type";
            this.colJobCompanyType.Name = "colJobCompanyType";
            this.colJobCompanyType.Visible = true;
            this.colJobCompanyType.VisibleIndex = 6;
            this.colJobCompanyType.Width = 110;
            // 
            // colJobSalesDivision
            // 
            this.colJobSalesDivision.Caption = "Sales Division";
            this.colJobSalesDivision.FieldName = "ParentProject.Company.User1";
            this.colJobSalesDivision.Name = "colJobSalesDivision";
            this.colJobSalesDivision.Visible = true;
            this.colJobSalesDivision.VisibleIndex = 7;
            this.colJobSalesDivision.Width = 110;
            // 
            // colJobSalesTerritory
            // 
            this.colJobSalesTerritory.Caption = "Sales Territory";
            this.colJobSalesTerritory.FieldName = "ParentProject.Company.SalesTerritory";
            this.colJobSalesTerritory.Name = "colJobSalesTerritory";
            this.colJobSalesTerritory.Visible = true;
            this.colJobSalesTerritory.VisibleIndex = 8;
            this.colJobSalesTerritory.Width = 110;
            // 
            // colJobSalesperson
            // 
            this.colJobSalesperson.Caption = "Primary Salesperson";
            this.colJobSalesperson.FieldName = "ParentProject.PrimarySalesName";
            this.colJobSalesperson.Name = "colJobSalesperson";
            this.colJobSalesperson.Visible = true;
            this.colJobSalesperson.VisibleIndex = 9;
            this.colJobSalesperson.Width = 140;
            // 
            // colJobProjectManager
            // 
            this.colJobProjectManager.Caption = "Project Manager";
            this.colJobProjectManager.FieldName = "ParentProject.ProjectManager";
            this.colJobProjectManager.Name = "colJobProjectManager";
            this.colJobProjectManager.Visible = true;
            this.colJobProjectManager.VisibleIndex = 10;
            this.colJobProjectManager.Width = 130;
            // 
            // colJobBookDate
            // 
            this.colJobBookDate.Caption = "Order Book Date";
            this.colJobBookDate.DisplayFormat.FormatString = "d";
            this.colJobBookDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colJobBookDate.FieldName = "OrderBookDate";
            this.colJobBookDate.Name = "colJobBookDate";
            this.colJobBookDate.Visible = true;
            this.colJobBookDate.VisibleIndex = 11;
            this.colJobBookDate.Width = 100;
            // 
            // colJobCompletedDate
            // 
            this.colJobCompletedDate.Caption = "Completed Date";
            this.colJobCompletedDate.DisplayFormat.FormatString = "d";
            this.colJobCompletedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colJobCompletedDate.FieldName = "ParentProject.CompletedDate";
            this.colJobCompletedDate.Name = "colJobCompletedDate";
            this.colJobCompletedDate.Visible = true;
            this.colJobCompletedDate.VisibleIndex = 12;
            this.colJobCompletedDate.Width = 100;
            // 
            // colJobTotalSale
            // 
            this.colJobTotalSale.Caption = "Total Sale";
            this.colJobTotalSale.DisplayFormat.FormatString = "c2";
            this.colJobTotalSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJobTotalSale.FieldName = "TotalSaleWithTax";
            this.colJobTotalSale.Name = "colJobTotalSale";
            this.colJobTotalSale.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalSaleWithTax", "{0:c2}")});
            this.colJobTotalSale.ToolTip = "Order total including tax.";
            this.colJobTotalSale.Visible = true;
            this.colJobTotalSale.VisibleIndex = 13;
            this.colJobTotalSale.Width = 110;
            // 
            // colJobInvoiced
            // 
            this.colJobInvoiced.Caption = "Invoiced";
            this.colJobInvoiced.DisplayFormat.FormatString = "c2";
            this.colJobInvoiced.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJobInvoiced.FieldName = "TotalInvoicedWithTax";
            this.colJobInvoiced.Name = "colJobInvoiced";
            this.colJobInvoiced.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalInvoicedWithTax", "{0:c2}")});
            this.colJobInvoiced.ToolTip = "Invoiced including tax, through the end of the selected range.";
            this.colJobInvoiced.Visible = true;
            this.colJobInvoiced.VisibleIndex = 14;
            this.colJobInvoiced.Width = 110;
            // 
            // colJobDeposits
            // 
            this.colJobDeposits.Caption = "Unapplied Deposits";
            this.colJobDeposits.DisplayFormat.FormatString = "c2";
            this.colJobDeposits.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJobDeposits.FieldName = "DepositTotal";
            this.colJobDeposits.Name = "colJobDeposits";
            this.colJobDeposits.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DepositTotal", "{0:c2}")});
            this.colJobDeposits.ToolTip = "Deposits not applied to an invoice, through the end of the selected range.";
            this.colJobDeposits.Visible = true;
            this.colJobDeposits.VisibleIndex = 15;
            this.colJobDeposits.Width = 110;
            // 
            // colJobUnbilled
            // 
            this.colJobUnbilled.Caption = "Unbilled";
            this.colJobUnbilled.DisplayFormat.FormatString = "c2";
            this.colJobUnbilled.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJobUnbilled.FieldName = "Unbilled";
            this.colJobUnbilled.Name = "colJobUnbilled";
            this.colJobUnbilled.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Unbilled", "{0:c2}")});
            this.colJobUnbilled.ToolTip = "Total Sale less Invoiced and Unapplied Deposits, as of the end of the selected ra" +
    "nge.";
            this.colJobUnbilled.UnboundDataType = typeof(decimal);
            this.colJobUnbilled.UnboundExpression = "[TotalSaleWithTax] - [TotalInvoicedWithTax] - [DepositTotal]";
            this.colJobUnbilled.Visible = true;
            this.colJobUnbilled.VisibleIndex = 16;
            this.colJobUnbilled.Width = 110;
            // 
            // colJobBOMCost
            // 
            this.colJobBOMCost.Caption = "BOM Cost";
            this.colJobBOMCost.DisplayFormat.FormatString = "c2";
            this.colJobBOMCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJobBOMCost.FieldName = "BOMCost";
            this.colJobBOMCost.Name = "colJobBOMCost";
            this.colJobBOMCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BOMCost", "{0:c2}")});
            this.colJobBOMCost.ToolTip = "Total cost of the current-option BOM items on the order\'s quote.";
            this.colJobBOMCost.Visible = true;
            this.colJobBOMCost.VisibleIndex = 17;
            this.colJobBOMCost.Width = 110;
            // 
            // colJobBOMSell
            // 
            this.colJobBOMSell.Caption = "BOM Sell";
            this.colJobBOMSell.DisplayFormat.FormatString = "c2";
            this.colJobBOMSell.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJobBOMSell.FieldName = "BOMSell";
            this.colJobBOMSell.Name = "colJobBOMSell";
            this.colJobBOMSell.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BOMSell", "{0:c2}")});
            this.colJobBOMSell.ToolTip = "Total sell (before tax) of the current-option BOM items on the order\'s quote.";
            this.colJobBOMSell.Visible = true;
            this.colJobBOMSell.VisibleIndex = 18;
            this.colJobBOMSell.Width = 110;
            // 
            // colJobBOMTax
            // 
            this.colJobBOMTax.Caption = "BOM Tax";
            this.colJobBOMTax.DisplayFormat.FormatString = "c2";
            this.colJobBOMTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJobBOMTax.FieldName = "BOMTax";
            this.colJobBOMTax.Name = "colJobBOMTax";
            this.colJobBOMTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BOMTax", "{0:c2}")});
            this.colJobBOMTax.ToolTip = "Total tax of the current-option BOM items on the order\'s quote.";
            this.colJobBOMTax.Visible = true;
            this.colJobBOMTax.VisibleIndex = 19;
            this.colJobBOMTax.Width = 110;
            // 
            // colJobBOMProfit
            // 
            this.colJobBOMProfit.Caption = "BOM Profit";
            this.colJobBOMProfit.DisplayFormat.FormatString = "c2";
            this.colJobBOMProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJobBOMProfit.FieldName = "BOMProfit";
            this.colJobBOMProfit.Name = "colJobBOMProfit";
            this.colJobBOMProfit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BOMProfit", "{0:c2}")});
            this.colJobBOMProfit.ToolTip = "Total profit of the current-option BOM items on the order\'s quote.";
            this.colJobBOMProfit.Visible = true;
            this.colJobBOMProfit.VisibleIndex = 20;
            this.colJobBOMProfit.Width = 110;
            // 
            // BusinessUnitDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlBusinessUnit);
            this.Controls.Add(this.rbnBusinessUnitDashboard);
            this.Name = "BusinessUnitDashboard";
            this.Size = new System.Drawing.Size(1400, 900);
            this.Load += new System.EventHandler(this.BusinessUnitDashboard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBusinessUnitDashboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesTerritory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesperson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompanyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroupBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBusinessUnit)).EndInit();
            this.layoutControlBusinessUnit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotOpenJobs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotMonthsInQueue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotUnbilled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotCompanyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotRevenue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotDirectCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotBOMMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotBOMMarginPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedGroupBusinessUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupJobsActivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupJobsClosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupJobDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOpenJobs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMonthsInQueue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUnbilled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompanyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRevenue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDirectCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBOMMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBOMMarginPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJobDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceJobsActivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceJobsClosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManagerGuides)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateBusinessUnitJobs.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateBusinessUnitJobs.SplitContainer.Panel2)).EndInit();
            this.gridTemplateBusinessUnitJobs.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateBusinessUnitJobs.SplitContainer)).EndInit();
            this.gridTemplateBusinessUnitJobs.SplitContainer.ResumeLayout(false);
            this.gridTemplateBusinessUnitJobs.ResumeLayout(false);
            this.gridTemplateBusinessUnitJobs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBusinessUnitJobs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBusinessUnitJobs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
