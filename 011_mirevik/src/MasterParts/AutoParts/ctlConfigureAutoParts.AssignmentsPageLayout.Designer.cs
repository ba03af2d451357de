namespace mirevik.MasterParts.AutoParts
{
    partial class ctlConfigureAutoParts
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlConfigureAutoParts));
            this.gridAutoPartProductCategories.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAutoPartProductCategories});
            // 
            // viewAutoPartProductCategories
            // 
            this.viewAutoPartProductCategories.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductCategoryValue,
            this.colProductCategoryDivision,
            this.colProductCategoryID});
            this.viewAutoPartProductCategories.GridControl = this.gridAutoPartProductCategories;
            this.viewAutoPartProductCategories.Name = "viewAutoPartProductCategories";
            this.viewAutoPartProductCategories.OptionsBehavior.Editable = false;
            this.viewAutoPartProductCategories.OptionsBehavior.ReadOnly = true;
            this.viewAutoPartProductCategories.OptionsDetail.EnableMasterViewMode = false;
            this.viewAutoPartProductCategories.OptionsFind.AlwaysVisible = true;
            this.viewAutoPartProductCategories.OptionsSelection.CheckBoxSelectorField = "PartsCalculateOn";
            this.viewAutoPartProductCategories.OptionsSelection.MultiSelect = true;
            this.viewAutoPartProductCategories.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewAutoPartProductCategories.OptionsView.ShowGroupPanel = false;
            this.viewAutoPartProductCategories.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colProductCategoryValue, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewAutoPartProductCategories.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewCriteria_SelectionChanged);
            this.viewAutoPartProductCategories.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewClassification_CustomColumnDisplayText);
            // 
            // colProductCategoryValue
            // 
            this.colProductCategoryValue.Caption = "Value";
            this.colProductCategoryValue.FieldName = "ParentItem.ItemText";
            this.colProductCategoryValue.MinWidth = 30;
            this.colProductCategoryValue.Name = "colProductCategoryValue";
            this.colProductCategoryValue.Visible = true;
            this.colProductCategoryValue.VisibleIndex = 1;
            this.colProductCategoryValue.Width = 300;
            // 
            // colProductCategoryDivision
            // 
            this.colProductCategoryDivision.Caption = "Division";
            this.colProductCategoryDivision.FieldName = "CorporateDivisionID";
            this.colProductCategoryDivision.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colProductCategoryDivision.MinWidth = 30;
            this.colProductCategoryDivision.Name = "colProductCategoryDivision";
            this.colProductCategoryDivision.Visible = true;
            this.colProductCategoryDivision.VisibleIndex = 2;
            this.colProductCategoryDivision.Width = 140;
            // 
            // colProductCategoryID
            // 
            this.colProductCategoryID.Caption = "Product Category ID";
            this.colProductCategoryID.FieldName = "ParentItem.ID";
            this.colProductCategoryID.MinWidth = 30;
            this.colProductCategoryID.Name = "colProductCategoryID";
            this.colProductCategoryID.Width = 90;
            // 
            // tabPagePartsCategories
            // 
            this.tabPagePartsCategories.Controls.Add(this.gridTemplateAutoPartPartsCategories);
            this.tabPagePartsCategories.Name = "tabPagePartsCategories";
            this.tabPagePartsCategories.Size = new System.Drawing.Size(336, 548);
            this.tabPagePartsCategories.Text = "Parts Categories";
            // 
            // gridTemplateAutoPartPartsCategories
            // 
            this.gridTemplateAutoPartPartsCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateAutoPartPartsCategories.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateAutoPartPartsCategories.Name = "gridTemplateAutoPartPartsCategories";
            this.gridTemplateAutoPartPartsCategories.Size = new System.Drawing.Size(336, 548);
            // 
            // gridTemplateAutoPartPartsCategories.SplitContainer
            // 
            this.gridTemplateAutoPartPartsCategories.SplitContainer.Collapsed = true;
            this.gridTemplateAutoPartPartsCategories.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateAutoPartPartsCategories.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateAutoPartPartsCategories.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateAutoPartPartsCategories.SplitContainer.Name = "SplitContainer";
            this.gridTemplateAutoPartPartsCategories.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateAutoPartPartsCategories.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateAutoPartPartsCategories.SplitContainer.Panel2.Controls.Add(this.gridAutoPartPartsCategories);
            this.gridTemplateAutoPartPartsCategories.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateAutoPartPartsCategories.SplitContainer.Size = new System.Drawing.Size(336, 548);
            this.gridTemplateAutoPartPartsCategories.SplitContainer.SplitterPosition = 252;
            this.gridTemplateAutoPartPartsCategories.SplitContainer.TabIndex = 1;
            this.gridTemplateAutoPartPartsCategories.TabIndex = 0;
            // 
            // gridAutoPartPartsCategories
            // 
            this.gridAutoPartPartsCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAutoPartPartsCategories.Location = new System.Drawing.Point(0, 0);
            this.gridAutoPartPartsCategories.MainView = this.viewAutoPartPartsCategories;
            this.gridAutoPartPartsCategories.MenuManager = this.ribbonConfigureAutoParts;
            this.gridAutoPartPartsCategories.Name = "gridAutoPartPartsCategories";
            this.gridAutoPartPartsCategories.Size = new System.Drawing.Size(336, 548);
            this.gridAutoPartPartsCategories.TabIndex = 0;
            this.gridAutoPartPartsCategories.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAutoPartPartsCategories});
            // 
            // viewAutoPartPartsCategories
            // 
            this.viewAutoPartPartsCategories.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPartsCategoryValue,
            this.colPartsCategoryDivision,
            this.colPartsCategoryID});
            this.viewAutoPartPartsCategories.GridControl = this.gridAutoPartPartsCategories;
            this.viewAutoPartPartsCategories.Name = "viewAutoPartPartsCategories";
            this.viewAutoPartPartsCategories.OptionsBehavior.Editable = false;
            this.viewAutoPartPartsCategories.OptionsBehavior.ReadOnly = true;
            this.viewAutoPartPartsCategories.OptionsDetail.EnableMasterViewMode = false;
            this.viewAutoPartPartsCategories.OptionsFind.AlwaysVisible = true;
            this.viewAutoPartPartsCategories.OptionsSelection.CheckBoxSelectorField = "PartsCalculateOn";
            this.viewAutoPartPartsCategories.OptionsSelection.MultiSelect = true;
            this.viewAutoPartPartsCategories.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewAutoPartPartsCategories.OptionsView.ShowGroupPanel = false;
            this.viewAutoPartPartsCategories.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPartsCategoryValue, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewAutoPartPartsCategories.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewCriteria_SelectionChanged);
            this.viewAutoPartPartsCategories.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewClassification_CustomColumnDisplayText);
            // 
            // colPartsCategoryValue
            // 
            this.colPartsCategoryValue.Caption = "Value";
            this.colPartsCategoryValue.FieldName = "ParentItem.ItemText";
            this.colPartsCategoryValue.MinWidth = 30;
            this.colPartsCategoryValue.Name = "colPartsCategoryValue";
            this.colPartsCategoryValue.Visible = true;
            this.colPartsCategoryValue.VisibleIndex = 1;
            this.colPartsCategoryValue.Width = 300;
            // 
            // colPartsCategoryDivision
            // 
            this.colPartsCategoryDivision.Caption = "Division";
            this.colPartsCategoryDivision.FieldName = "CorporateDivisionID";
            this.colPartsCategoryDivision.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colPartsCategoryDivision.MinWidth = 30;
            this.colPartsCategoryDivision.Name = "colPartsCategoryDivision";
            this.colPartsCategoryDivision.Visible = true;
            this.colPartsCategoryDivision.VisibleIndex = 2;
            this.colPartsCategoryDivision.Width = 140;
            // 
            // colPartsCategoryID
            // 
            this.colPartsCategoryID.Caption = "Parts Category ID";
            this.colPartsCategoryID.FieldName = "ParentItem.ID";
            this.colPartsCategoryID.MinWidth = 30;
            this.colPartsCategoryID.Name = "colPartsCategoryID";
            this.colPartsCategoryID.Width = 90;
            // 
            // RootCalculation
            // 
            this.RootCalculation.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.RootCalculation.GroupBordersVisible = false;
            this.RootCalculation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCriteriaDivision,
            this.layoutItemShowSelectedOnly,
            this.layoutItemCriteria});
            this.RootCalculation.Name = "RootCalculation";
            this.RootCalculation.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.RootCalculation.Size = new System.Drawing.Size(356, 636);
            this.RootCalculation.TextVisible = false;
            // 
            // layoutItemCriteriaDivision
            // 
            this.layoutItemCriteriaDivision.Control = this.cboCriteriaDivision;
            this.layoutItemCriteriaDivision.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCriteriaDivision.Name = "layoutItemCriteriaDivision";
            this.layoutItemCriteriaDivision.Size = new System.Drawing.Size(160, 38);
            this.layoutItemCriteriaDivision.Text = "Division";
            this.layoutItemCriteriaDivision.TextSize = new System.Drawing.Size(56, 19);
            // 
            // layoutItemShowSelectedOnly
            // 
            this.layoutItemShowSelectedOnly.Control = this.chkShowSelectedOnly;
            this.layoutItemShowSelectedOnly.Location = new System.Drawing.Point(160, 0);
            this.layoutItemShowSelectedOnly.Name = "layoutItemShowSelectedOnly";
            this.layoutItemShowSelectedOnly.Size = new System.Drawing.Size(176, 38);
            this.layoutItemShowSelectedOnly.TextVisible = false;
            // 
            // layoutItemCriteria
            // 
            this.layoutItemCriteria.Control = this.tabCriteria;
            this.layoutItemCriteria.Location = new System.Drawing.Point(0, 38);
            this.layoutItemCriteria.Name = "layoutItemCriteria";
            this.layoutItemCriteria.Size = new System.Drawing.Size(336, 578);
            this.layoutItemCriteria.TextVisible = false;
            // 
            // tabPageTemplateUsage
            // 
            this.tabPageTemplateUsage.Controls.Add(this.gridTemplateAutoPartTemplateUsage);
            this.tabPageTemplateUsage.Name = "tabPageTemplateUsage";
            this.tabPageTemplateUsage.Size = new System.Drawing.Size(356, 636);
            this.tabPageTemplateUsage.Text = "Template Usage";
            // 
            // gridTemplateAutoPartTemplateUsage
            // 
            this.gridTemplateAutoPartTemplateUsage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateAutoPartTemplateUsage.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateAutoPartTemplateUsage.Name = "gridTemplateAutoPartTemplateUsage";
            this.gridTemplateAutoPartTemplateUsage.Size = new System.Drawing.Size(356, 636);
            // 
            // gridTemplateAutoPartTemplateUsage.SplitContainer
            // 
            this.gridTemplateAutoPartTemplateUsage.SplitContainer.Collapsed = true;
            this.gridTemplateAutoPartTemplateUsage.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateAutoPartTemplateUsage.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateAutoPartTemplateUsage.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateAutoPartTemplateUsage.SplitContainer.Name = "SplitContainer";
            this.gridTemplateAutoPartTemplateUsage.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateAutoPartTemplateUsage.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateAutoPartTemplateUsage.SplitContainer.Panel2.Controls.Add(this.gridAutoPartTemplateUsage);
            this.gridTemplateAutoPartTemplateUsage.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateAutoPartTemplateUsage.SplitContainer.Size = new System.Drawing.Size(356, 636);
            this.gridTemplateAutoPartTemplateUsage.SplitContainer.SplitterPosition = 252;
            this.gridTemplateAutoPartTemplateUsage.SplitContainer.TabIndex = 1;
            this.gridTemplateAutoPartTemplateUsage.TabIndex = 0;
            // 
            // gridAutoPartTemplateUsage
            // 
            this.gridAutoPartTemplateUsage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAutoPartTemplateUsage.Location = new System.Drawing.Point(0, 0);
            this.gridAutoPartTemplateUsage.MainView = this.viewAutoPartTemplateUsage;
            this.gridAutoPartTemplateUsage.MenuManager = this.ribbonConfigureAutoParts;
            this.gridAutoPartTemplateUsage.Name = "gridAutoPartTemplateUsage";
            this.gridAutoPartTemplateUsage.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemOpenTemplate});
            this.gridAutoPartTemplateUsage.Size = new System.Drawing.Size(356, 636);
            this.gridAutoPartTemplateUsage.TabIndex = 0;
            this.gridAutoPartTemplateUsage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAutoPartTemplateUsage});
            // 
            // viewAutoPartTemplateUsage
            // 
            this.viewAutoPartTemplateUsage.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUsageTemplate,
            this.colUsageCategory,
            this.colUsageOpen,
            this.colUsageTemplateID});
            this.viewAutoPartTemplateUsage.GridControl = this.gridAutoPartTemplateUsage;
            this.viewAutoPartTemplateUsage.Name = "viewAutoPartTemplateUsage";
            this.viewAutoPartTemplateUsage.OptionsBehavior.Editable = false;
            this.viewAutoPartTemplateUsage.OptionsBehavior.ReadOnly = true;
            this.viewAutoPartTemplateUsage.OptionsDetail.EnableMasterViewMode = false;
            this.viewAutoPartTemplateUsage.OptionsFind.AlwaysVisible = true;
            this.viewAutoPartTemplateUsage.OptionsSelection.CheckBoxSelectorField = "Use";
            this.viewAutoPartTemplateUsage.OptionsSelection.MultiSelect = true;
            this.viewAutoPartTemplateUsage.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewAutoPartTemplateUsage.OptionsView.ShowGroupPanel = false;
            this.viewAutoPartTemplateUsage.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colUsageTemplate, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewAutoPartTemplateUsage.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.viewTemplateUsage_RowCellClick);
            this.viewAutoPartTemplateUsage.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewTemplateUsage_SelectionChanged);
            this.viewAutoPartTemplateUsage.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewTemplateUsage_CustomUnboundColumnData);
            // 
            // colUsageTemplate
            // 
            this.colUsageTemplate.Caption = "Template";
            this.colUsageTemplate.FieldName = "Name";
            this.colUsageTemplate.MinWidth = 30;
            this.colUsageTemplate.Name = "colUsageTemplate";
            this.colUsageTemplate.Visible = true;
            this.colUsageTemplate.VisibleIndex = 1;
            this.colUsageTemplate.Width = 300;
            // 
            // colUsageCategory
            // 
            this.colUsageCategory.Caption = "Category";
            this.colUsageCategory.FieldName = "Category";
            this.colUsageCategory.MinWidth = 30;
            this.colUsageCategory.Name = "colUsageCategory";
            this.colUsageCategory.Visible = true;
            this.colUsageCategory.VisibleIndex = 2;
            this.colUsageCategory.Width = 160;
            // 
            // colUsageOpen
            // 
            this.colUsageOpen.Caption = "Open";
            this.colUsageOpen.ColumnEdit = this.repositoryItemOpenTemplate;
            this.colUsageOpen.FieldName = "OpenTemplate";
            this.colUsageOpen.MinWidth = 30;
            this.colUsageOpen.Name = "colUsageOpen";
            this.colUsageOpen.UnboundDataType = typeof(string);
            this.colUsageOpen.Visible = true;
            this.colUsageOpen.VisibleIndex = 3;
            this.colUsageOpen.Width = 80;
            // 
            // colUsageTemplateID
            // 
            this.colUsageTemplateID.Caption = "Template ID";
            this.colUsageTemplateID.FieldName = "ID";
            this.colUsageTemplateID.MinWidth = 30;
            this.colUsageTemplateID.Name = "colUsageTemplateID";
            this.colUsageTemplateID.Width = 90;
            // 
            // repositoryItemOpenTemplate
            // 
            this.repositoryItemOpenTemplate.AutoHeight = false;
            this.repositoryItemOpenTemplate.Name = "repositoryItemOpenTemplate";
            // 
            // RootLibrary
            // 
            this.RootLibrary.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.RootLibrary.GroupBordersVisible = false;
            this.RootLibrary.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemLibrary,
            this.splitterLibrary,
            this.layoutGroupLibraryPart});
            this.RootLibrary.Name = "RootLibrary";
            this.RootLibrary.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.RootLibrary.Size = new System.Drawing.Size(1800, 811);
            this.RootLibrary.TextVisible = false;
            // 
            // layoutItemLibrary
            // 
            this.layoutItemLibrary.Control = this.gridTemplateAutoPartsLibrary;
            this.layoutItemLibrary.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLibrary.Name = "layoutItemLibrary";
            this.layoutItemLibrary.Size = new System.Drawing.Size(1162, 791);
            this.layoutItemLibrary.TextVisible = false;
            // 
            // splitterLibrary
            // 
            this.splitterLibrary.Location = new System.Drawing.Point(1162, 0);
            this.splitterLibrary.Name = "splitterLibrary";
            this.splitterLibrary.Size = new System.Drawing.Size(18, 791);
            // 
            // layoutGroupLibraryPart
            // 
            this.layoutGroupLibraryPart.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupLibraryPart.CaptionImageOptions.SvgImage")));
            this.layoutGroupLibraryPart.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupLibraryPart.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemMasterPartInfo,
            this.layoutItemMasterPartPrices,
            this.layoutItemSharedWarning,
            this.layoutItemAutoPartEditor});
            this.layoutGroupLibraryPart.Location = new System.Drawing.Point(1180, 0);
            this.layoutGroupLibraryPart.Name = "layoutGroupLibraryPart";
            this.layoutGroupLibraryPart.Size = new System.Drawing.Size(600, 791);
            this.layoutGroupLibraryPart.Text = "Auto Part";
            // 
            // layoutItemMasterPartInfo
            // 
            this.layoutItemMasterPartInfo.Control = this.lblMasterPartInfo;
            this.layoutItemMasterPartInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutItemMasterPartInfo.Name = "layoutItemMasterPartInfo";
            this.layoutItemMasterPartInfo.Size = new System.Drawing.Size(566, 25);
            this.layoutItemMasterPartInfo.TextVisible = false;
            // 
            // layoutItemMasterPartPrices
            // 
            this.layoutItemMasterPartPrices.Control = this.lblMasterPartPrices;
            this.layoutItemMasterPartPrices.Location = new System.Drawing.Point(0, 25);
            this.layoutItemMasterPartPrices.Name = "layoutItemMasterPartPrices";
            this.layoutItemMasterPartPrices.Size = new System.Drawing.Size(566, 25);
            this.layoutItemMasterPartPrices.TextVisible = false;
            // 
            // layoutItemSharedWarning
            // 
            this.layoutItemSharedWarning.Control = this.lblSharedWarning;
            this.layoutItemSharedWarning.Location = new System.Drawing.Point(0, 50);
            this.layoutItemSharedWarning.Name = "layoutItemSharedWarning";
            this.layoutItemSharedWarning.Size = new System.Drawing.Size(566, 25);
            this.layoutItemSharedWarning.TextVisible = false;
            // 
            // layoutItemAutoPartEditor
            // 
            this.layoutItemAutoPartEditor.Control = this.tabAutoPartEditor;
            this.layoutItemAutoPartEditor.Location = new System.Drawing.Point(0, 75);
            this.layoutItemAutoPartEditor.Name = "layoutItemAutoPartEditor";
            this.layoutItemAutoPartEditor.Size = new System.Drawing.Size(566, 652);
            this.layoutItemAutoPartEditor.TextVisible = false;
            // 
            // navigationPageAssignments
            // 
            this.navigationPageAssignments.Controls.Add(this.layoutControlAssignments);
            this.navigationPageAssignments.Name = "navigationPageAssignments";
            this.navigationPageAssignments.Size = new System.Drawing.Size(1800, 811);
            // 
            // layoutControlAssignments
            // 
            this.layoutControlAssignments.Controls.Add(this.rdoAssignmentCriterion);
            this.layoutControlAssignments.Controls.Add(this.cboAssignmentDivision);
            this.layoutControlAssignments.Controls.Add(this.gridTemplateAutoPartAssignmentValues);
            this.layoutControlAssignments.Controls.Add(this.lblAssignmentHeading);
            this.layoutControlAssignments.Controls.Add(this.gridTemplateAutoPartAssignmentParts);
            this.layoutControlAssignments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlAssignments.Location = new System.Drawing.Point(0, 0);
            this.layoutControlAssignments.Name = "layoutControlAssignments";
            this.layoutControlAssignments.Root = this.RootAssignments;
            this.layoutControlAssignments.Size = new System.Drawing.Size(1800, 811);
            this.layoutControlAssignments.TabIndex = 0;
            this.layoutControlAssignments.Text = "layoutControl1";
            // 
            // rdoAssignmentCriterion
            // 
            this.rdoAssignmentCriterion.EditValue = jalvoTec.BusinessObjects.EMAutoPartCriterion.CATCode;
            this.rdoAssignmentCriterion.Location = new System.Drawing.Point(134, 60);
            this.rdoAssignmentCriterion.MenuManager = this.ribbonConfigureAutoParts;
            this.rdoAssignmentCriterion.Name = "rdoAssignmentCriterion";
            this.rdoAssignmentCriterion.Properties.Columns = 4;
            this.rdoAssignmentCriterion.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(jalvoTec.BusinessObjects.EMAutoPartCriterion.CATCode, "CAT Code"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(jalvoTec.BusinessObjects.EMAutoPartCriterion.ProductType, "Product Type"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(jalvoTec.BusinessObjects.EMAutoPartCriterion.ProductCategory, "Product Category"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(jalvoTec.BusinessObjects.EMAutoPartCriterion.PartsCategory, "Parts Category")});
            this.rdoAssignmentCriterion.Size = new System.Drawing.Size(554, 52);
            this.rdoAssignmentCriterion.StyleController = this.layoutControlAssignments;
            this.rdoAssignmentCriterion.TabIndex = 4;
            this.rdoAssignmentCriterion.EditValueChanged += new System.EventHandler(this.rdoAssignmentCriterion_EditValueChanged);
            this.rdoAssignmentCriterion.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.assignmentFilter_EditValueChanging);
            // 
            // cboAssignmentDivision
            // 
            this.cboAssignmentDivision.Location = new System.Drawing.Point(134, 118);
            this.cboAssignmentDivision.MenuManager = this.ribbonConfigureAutoParts;
            this.cboAssignmentDivision.Name = "cboAssignmentDivision";
            this.cboAssignmentDivision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAssignmentDivision.Properties.NullText = "";
            this.cboAssignmentDivision.Size = new System.Drawing.Size(554, 32);
            this.cboAssignmentDivision.StyleController = this.layoutControlAssignments;
            this.cboAssignmentDivision.TabIndex = 5;
            this.cboAssignmentDivision.EditValueChanged += new System.EventHandler(this.cboAssignmentDivision_EditValueChanged);
            this.cboAssignmentDivision.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.assignmentFilter_EditValueChanging);
            // 
            // gridTemplateAutoPartAssignmentValues
            // 
            this.gridTemplateAutoPartAssignmentValues.Location = new System.Drawing.Point(30, 156);
            this.gridTemplateAutoPartAssignmentValues.Name = "gridTemplateAutoPartAssignmentValues";
            this.gridTemplateAutoPartAssignmentValues.Size = new System.Drawing.Size(658, 625);
            // 
            // gridTemplateAutoPartAssignmentValues.SplitContainer
            // 
            this.gridTemplateAutoPartAssignmentValues.SplitContainer.Collapsed = true;
            this.gridTemplateAutoPartAssignmentValues.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateAutoPartAssignmentValues.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateAutoPartAssignmentValues.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateAutoPartAssignmentValues.SplitContainer.Name = "SplitContainer";
            this.gridTemplateAutoPartAssignmentValues.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateAutoPartAssignmentValues.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateAutoPartAssignmentValues.SplitContainer.Panel2.Controls.Add(this.gridAutoPartAssignmentValues);
            this.gridTemplateAutoPartAssignmentValues.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateAutoPartAssignmentValues.SplitContainer.Size = new System.Drawing.Size(658, 625);
            this.gridTemplateAutoPartAssignmentValues.SplitContainer.SplitterPosition = 252;
            this.gridTemplateAutoPartAssignmentValues.SplitContainer.TabIndex = 1;
            this.gridTemplateAutoPartAssignmentValues.TabIndex = 6;
            // 
            // gridAutoPartAssignmentValues
            // 
            this.gridAutoPartAssignmentValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAutoPartAssignmentValues.Location = new System.Drawing.Point(0, 0);
            this.gridAutoPartAssignmentValues.MainView = this.viewAutoPartAssignmentValues;
            this.gridAutoPartAssignmentValues.MenuManager = this.ribbonConfigureAutoParts;
            this.gridAutoPartAssignmentValues.Name = "gridAutoPartAssignmentValues";
            this.gridAutoPartAssignmentValues.Size = new System.Drawing.Size(658, 625);
            this.gridAutoPartAssignmentValues.TabIndex = 0;
            this.gridAutoPartAssignmentValues.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAutoPartAssignmentValues});
            // 
            // viewAutoPartAssignmentValues
            // 
            this.viewAutoPartAssignmentValues.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAssignmentValue,
            this.colAssignmentManufacturer,
            this.colAssignmentDivision,
            this.colAssignmentPartsUsing,
            this.colAssignmentValueID});
            this.viewAutoPartAssignmentValues.GridControl = this.gridAutoPartAssignmentValues;
            this.viewAutoPartAssignmentValues.GroupCount = 1;
            this.viewAutoPartAssignmentValues.Name = "viewAutoPartAssignmentValues";
            this.viewAutoPartAssignmentValues.OptionsBehavior.AutoExpandAllGroups = true;
            this.viewAutoPartAssignmentValues.OptionsBehavior.Editable = false;
            this.viewAutoPartAssignmentValues.OptionsBehavior.ReadOnly = true;
            this.viewAutoPartAssignmentValues.OptionsDetail.EnableMasterViewMode = false;
            this.viewAutoPartAssignmentValues.OptionsFind.AlwaysVisible = true;
            this.viewAutoPartAssignmentValues.OptionsView.ShowGroupPanel = false;
            this.viewAutoPartAssignmentValues.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAssignmentManufacturer, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAssignmentValue, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewAutoPartAssignmentValues.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.viewAssignmentValues_CustomDrawCell);
            this.viewAutoPartAssignmentValues.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewAssignmentValues_FocusedRowChanged);
            this.viewAutoPartAssignmentValues.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewAssignmentValues_CustomUnboundColumnData);
            this.viewAutoPartAssignmentValues.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewAssignmentValues_CustomColumnDisplayText);
            // 
            // colAssignmentValue
            // 
            this.colAssignmentValue.Caption = "CAT Code";
            this.colAssignmentValue.FieldName = "AssignmentValue";
            this.colAssignmentValue.MinWidth = 30;
            this.colAssignmentValue.Name = "colAssignmentValue";
            this.colAssignmentValue.UnboundDataType = typeof(string);
            this.colAssignmentValue.Visible = true;
            this.colAssignmentValue.VisibleIndex = 0;
            this.colAssignmentValue.Width = 200;
            // 
            // colAssignmentManufacturer
            // 
            this.colAssignmentManufacturer.Caption = "Manufacturer";
            this.colAssignmentManufacturer.FieldName = "AssignmentManufacturer";
            this.colAssignmentManufacturer.MinWidth = 30;
            this.colAssignmentManufacturer.Name = "colAssignmentManufacturer";
            this.colAssignmentManufacturer.UnboundDataType = typeof(string);
            this.colAssignmentManufacturer.Visible = true;
            this.colAssignmentManufacturer.VisibleIndex = 100000;
            this.colAssignmentManufacturer.Width = 180;
            // 
            // colAssignmentDivision
            // 
            this.colAssignmentDivision.Caption = "Division";
            this.colAssignmentDivision.FieldName = "AssignmentDivision";
            this.colAssignmentDivision.MinWidth = 30;
            this.colAssignmentDivision.Name = "colAssignmentDivision";
            this.colAssignmentDivision.UnboundDataType = typeof(string);
            this.colAssignmentDivision.Visible = true;
            this.colAssignmentDivision.VisibleIndex = 1;
            this.colAssignmentDivision.Width = 140;
            // 
            // colAssignmentPartsUsing
            // 
            this.colAssignmentPartsUsing.Caption = "Parts using";
            this.colAssignmentPartsUsing.FieldName = "PartsUsing";
            this.colAssignmentPartsUsing.MinWidth = 30;
            this.colAssignmentPartsUsing.Name = "colAssignmentPartsUsing";
            this.colAssignmentPartsUsing.UnboundDataType = typeof(int);
            this.colAssignmentPartsUsing.Visible = true;
            this.colAssignmentPartsUsing.VisibleIndex = 2;
            this.colAssignmentPartsUsing.Width = 100;
            // 
            // colAssignmentValueID
            // 
            this.colAssignmentValueID.Caption = "CAT Code ID";
            this.colAssignmentValueID.FieldName = "AssignmentValueID";
            this.colAssignmentValueID.MinWidth = 30;
            this.colAssignmentValueID.Name = "colAssignmentValueID";
            this.colAssignmentValueID.UnboundDataType = typeof(int);
            this.colAssignmentValueID.Width = 90;
            // 
            // lblAssignmentHeading
            // 
            this.lblAssignmentHeading.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblAssignmentHeading.Appearance.Options.UseFont = true;
            this.lblAssignmentHeading.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblAssignmentHeading.Location = new System.Drawing.Point(746, 60);
            this.lblAssignmentHeading.Name = "lblAssignmentHeading";
            this.lblAssignmentHeading.Size = new System.Drawing.Size(1024, 19);
            this.lblAssignmentHeading.StyleController = this.layoutControlAssignments;
            this.lblAssignmentHeading.TabIndex = 7;
            this.lblAssignmentHeading.Text = "Select a CAT code or classification.";
            // 
            // gridTemplateAutoPartAssignmentParts
            // 
            this.gridTemplateAutoPartAssignmentParts.Location = new System.Drawing.Point(746, 85);
            this.gridTemplateAutoPartAssignmentParts.Name = "gridTemplateAutoPartAssignmentParts";
            this.gridTemplateAutoPartAssignmentParts.Size = new System.Drawing.Size(1024, 696);
            // 
            // gridTemplateAutoPartAssignmentParts.SplitContainer
            // 
            this.gridTemplateAutoPartAssignmentParts.SplitContainer.Collapsed = true;
            this.gridTemplateAutoPartAssignmentParts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateAutoPartAssignmentParts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateAutoPartAssignmentParts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateAutoPartAssignmentParts.SplitContainer.Name = "SplitContainer";
            this.gridTemplateAutoPartAssignmentParts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateAutoPartAssignmentParts.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateAutoPartAssignmentParts.SplitContainer.Panel2.Controls.Add(this.gridAutoPartAssignmentParts);
            this.gridTemplateAutoPartAssignmentParts.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateAutoPartAssignmentParts.SplitContainer.Size = new System.Drawing.Size(1024, 696);
            this.gridTemplateAutoPartAssignmentParts.SplitContainer.SplitterPosition = 252;
            this.gridTemplateAutoPartAssignmentParts.SplitContainer.TabIndex = 1;
            this.gridTemplateAutoPartAssignmentParts.TabIndex = 9;
            // 
            // gridAutoPartAssignmentParts
            // 
            this.gridAutoPartAssignmentParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAutoPartAssignmentParts.Location = new System.Drawing.Point(0, 0);
            this.gridAutoPartAssignmentParts.MainView = this.viewAutoPartAssignmentParts;
            this.gridAutoPartAssignmentParts.MenuManager = this.ribbonConfigureAutoParts;
            this.gridAutoPartAssignmentParts.Name = "gridAutoPartAssignmentParts";
            this.gridAutoPartAssignmentParts.Size = new System.Drawing.Size(1024, 696);
            this.gridAutoPartAssignmentParts.TabIndex = 0;
            this.gridAutoPartAssignmentParts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAutoPartAssignmentParts});
            // 
            // viewAutoPartAssignmentParts
            // 
            this.viewAutoPartAssignmentParts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAssignmentIncludes,
            this.colAssignmentSortRank,
            this.colAssignmentPartNumber,
            this.colAssignmentDescription,
            this.colAssignmentCalculateFrom,
            this.colAssignmentManufacturerCodes,
            this.colAssignmentTemplateCount,
            this.colAssignmentUsedIn,
            this.colAssignmentAutoPartID,
            this.colAssignmentMasterPartID});
            this.viewAutoPartAssignmentParts.GridControl = this.gridAutoPartAssignmentParts;
            this.viewAutoPartAssignmentParts.Name = "viewAutoPartAssignmentParts";
            this.viewAutoPartAssignmentParts.OptionsBehavior.Editable = false;
            this.viewAutoPartAssignmentParts.OptionsBehavior.ReadOnly = true;
            this.viewAutoPartAssignmentParts.OptionsDetail.EnableMasterViewMode = false;
            this.viewAutoPartAssignmentParts.OptionsFind.AlwaysVisible = true;
            this.viewAutoPartAssignmentParts.OptionsSelection.CheckBoxSelectorField = "Includes";
            this.viewAutoPartAssignmentParts.OptionsSelection.MultiSelect = true;
            this.viewAutoPartAssignmentParts.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewAutoPartAssignmentParts.OptionsView.ShowGroupPanel = false;
            this.viewAutoPartAssignmentParts.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAssignmentSortRank, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAssignmentPartNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewAutoPartAssignmentParts.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.viewAssignmentParts_RowStyle);
            this.viewAutoPartAssignmentParts.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewAssignmentParts_SelectionChanged);
            this.viewAutoPartAssignmentParts.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewAssignmentParts_CustomUnboundColumnData);
            // 
            // colAssignmentIncludes
            // 
            this.colAssignmentIncludes.Caption = "Includes";
            this.colAssignmentIncludes.FieldName = "Includes";
            this.colAssignmentIncludes.MinWidth = 30;
            this.colAssignmentIncludes.Name = "colAssignmentIncludes";
            this.colAssignmentIncludes.UnboundDataType = typeof(bool);
            this.colAssignmentIncludes.Width = 60;
            // 
            // colAssignmentSortRank
            // 
            this.colAssignmentSortRank.Caption = "Sort Rank";
            this.colAssignmentSortRank.FieldName = "SortRank";
            this.colAssignmentSortRank.MinWidth = 30;
            this.colAssignmentSortRank.Name = "colAssignmentSortRank";
            this.colAssignmentSortRank.UnboundDataType = typeof(int);
            this.colAssignmentSortRank.Width = 60;
            // 
            // colAssignmentPartNumber
            // 
            this.colAssignmentPartNumber.Caption = "Master Part";
            this.colAssignmentPartNumber.FieldName = "MasterPart.PartNumber";
            this.colAssignmentPartNumber.MinWidth = 30;
            this.colAssignmentPartNumber.Name = "colAssignmentPartNumber";
            this.colAssignmentPartNumber.Visible = true;
            this.colAssignmentPartNumber.VisibleIndex = 1;
            this.colAssignmentPartNumber.Width = 160;
            // 
            // colAssignmentDescription
            // 
            this.colAssignmentDescription.Caption = "Description";
            this.colAssignmentDescription.FieldName = "MasterPart.Description";
            this.colAssignmentDescription.MinWidth = 30;
            this.colAssignmentDescription.Name = "colAssignmentDescription";
            this.colAssignmentDescription.Visible = true;
            this.colAssignmentDescription.VisibleIndex = 2;
            this.colAssignmentDescription.Width = 240;
            // 
            // colAssignmentCalculateFrom
            // 
            this.colAssignmentCalculateFrom.Caption = "Calculate from";
            this.colAssignmentCalculateFrom.FieldName = "CalculateFromLabel";
            this.colAssignmentCalculateFrom.MinWidth = 30;
            this.colAssignmentCalculateFrom.Name = "colAssignmentCalculateFrom";
            this.colAssignmentCalculateFrom.UnboundDataType = typeof(string);
            this.colAssignmentCalculateFrom.Visible = true;
            this.colAssignmentCalculateFrom.VisibleIndex = 3;
            this.colAssignmentCalculateFrom.Width = 120;
            // 
            // colAssignmentManufacturerCodes
            // 
            this.colAssignmentManufacturerCodes.Caption = "Manufacturer codes";
            this.colAssignmentManufacturerCodes.FieldName = "ManufacturerCodes";
            this.colAssignmentManufacturerCodes.MinWidth = 30;
            this.colAssignmentManufacturerCodes.Name = "colAssignmentManufacturerCodes";
            this.colAssignmentManufacturerCodes.UnboundDataType = typeof(string);
            this.colAssignmentManufacturerCodes.Visible = true;
            this.colAssignmentManufacturerCodes.VisibleIndex = 4;
            this.colAssignmentManufacturerCodes.Width = 130;
            // 
            // colAssignmentTemplateCount
            // 
            this.colAssignmentTemplateCount.Caption = "Assigned to Templates";
            this.colAssignmentTemplateCount.FieldName = "TemplateCount";
            this.colAssignmentTemplateCount.MinWidth = 30;
            this.colAssignmentTemplateCount.Name = "colAssignmentTemplateCount";
            this.colAssignmentTemplateCount.Visible = true;
            this.colAssignmentTemplateCount.VisibleIndex = 5;
            this.colAssignmentTemplateCount.Width = 120;
            // 
            // colAssignmentUsedIn
            // 
            this.colAssignmentUsedIn.Caption = "Used in";
            this.colAssignmentUsedIn.FieldName = "UsedIn";
            this.colAssignmentUsedIn.MinWidth = 30;
            this.colAssignmentUsedIn.Name = "colAssignmentUsedIn";
            this.colAssignmentUsedIn.UnboundDataType = typeof(string);
            this.colAssignmentUsedIn.Visible = true;
            this.colAssignmentUsedIn.VisibleIndex = 6;
            this.colAssignmentUsedIn.Width = 260;
            // 
            // colAssignmentAutoPartID
            // 
            this.colAssignmentAutoPartID.Caption = "Auto Part ID";
            this.colAssignmentAutoPartID.FieldName = "ID";
            this.colAssignmentAutoPartID.MinWidth = 30;
            this.colAssignmentAutoPartID.Name = "colAssignmentAutoPartID";
            this.colAssignmentAutoPartID.Width = 90;
            // 
            // colAssignmentMasterPartID
            // 
            this.colAssignmentMasterPartID.Caption = "Master Part ID";
            this.colAssignmentMasterPartID.FieldName = "PartID";
            this.colAssignmentMasterPartID.MinWidth = 30;
            this.colAssignmentMasterPartID.Name = "colAssignmentMasterPartID";
            this.colAssignmentMasterPartID.Width = 90;
            // 
            // RootAssignments
            // 
            this.RootAssignments.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.RootAssignments.GroupBordersVisible = false;
            this.RootAssignments.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupAssignmentValues,
            this.splitterAssignments,
            this.layoutGroupAssignmentParts});
            this.RootAssignments.Name = "RootAssignments";
            this.RootAssignments.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.RootAssignments.Size = new System.Drawing.Size(1800, 811);
            this.RootAssignments.TextVisible = false;
            // 
            // layoutGroupAssignmentValues
            // 
            this.layoutGroupAssignmentValues.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAssignmentValues.CaptionImageOptions.SvgImage")));
            this.layoutGroupAssignmentValues.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupAssignmentValues.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAssignmentCriterion,
            this.layoutItemAssignmentDivision,
            this.layoutItemAssignmentValues});
            this.layoutGroupAssignmentValues.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupAssignmentValues.Name = "layoutGroupAssignmentValues";
            this.layoutGroupAssignmentValues.Size = new System.Drawing.Size(698, 791);
            this.layoutGroupAssignmentValues.Text = "CAT Codes and Classifications";
            // 
            // layoutItemAssignmentCriterion
            // 
            this.layoutItemAssignmentCriterion.Control = this.rdoAssignmentCriterion;
            this.layoutItemAssignmentCriterion.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAssignmentCriterion.Name = "layoutItemAssignmentCriterion";
            this.layoutItemAssignmentCriterion.Size = new System.Drawing.Size(664, 58);
            this.layoutItemAssignmentCriterion.Text = "Calculate on";
            this.layoutItemAssignmentCriterion.TextSize = new System.Drawing.Size(86, 19);
            // 
            // layoutItemAssignmentDivision
            // 
            this.layoutItemAssignmentDivision.Control = this.cboAssignmentDivision;
            this.layoutItemAssignmentDivision.Location = new System.Drawing.Point(0, 58);
            this.layoutItemAssignmentDivision.Name = "layoutItemAssignmentDivision";
            this.layoutItemAssignmentDivision.Size = new System.Drawing.Size(664, 38);
            this.layoutItemAssignmentDivision.Text = "Division";
            this.layoutItemAssignmentDivision.TextSize = new System.Drawing.Size(86, 19);
            // 
            // layoutItemAssignmentValues
            // 
            this.layoutItemAssignmentValues.Control = this.gridTemplateAutoPartAssignmentValues;
            this.layoutItemAssignmentValues.Location = new System.Drawing.Point(0, 96);
            this.layoutItemAssignmentValues.Name = "layoutItemAssignmentValues";
            this.layoutItemAssignmentValues.Size = new System.Drawing.Size(664, 631);
            this.layoutItemAssignmentValues.TextVisible = false;
            // 
            // splitterAssignments
            // 
            this.splitterAssignments.Location = new System.Drawing.Point(698, 0);
            this.splitterAssignments.Name = "splitterAssignments";
            this.splitterAssignments.Size = new System.Drawing.Size(18, 791);
            // 
            // layoutGroupAssignmentParts
            // 
            this.layoutGroupAssignmentParts.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAssignmentParts.CaptionImageOptions.SvgImage")));
            this.layoutGroupAssignmentParts.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupAssignmentParts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAssignmentHeading,
            this.layoutItemAssignmentParts});
            this.layoutGroupAssignmentParts.Location = new System.Drawing.Point(716, 0);
            this.layoutGroupAssignmentParts.Name = "layoutGroupAssignmentParts";
            this.layoutGroupAssignmentParts.Size = new System.Drawing.Size(1064, 791);
            this.layoutGroupAssignmentParts.Text = "Library Auto Parts";
            // 
            // layoutItemAssignmentHeading
            // 
            this.layoutItemAssignmentHeading.Control = this.lblAssignmentHeading;
            this.layoutItemAssignmentHeading.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAssignmentHeading.Name = "layoutItemAssignmentHeading";
            this.layoutItemAssignmentHeading.Size = new System.Drawing.Size(1030, 25);
            this.layoutItemAssignmentHeading.TextVisible = false;
            // 
            // layoutItemAssignmentParts
            // 
            this.layoutItemAssignmentParts.Control = this.gridTemplateAutoPartAssignmentParts;
            this.layoutItemAssignmentParts.Location = new System.Drawing.Point(0, 25);
            this.layoutItemAssignmentParts.Name = "layoutItemAssignmentParts";
            this.layoutItemAssignmentParts.Size = new System.Drawing.Size(1030, 702);
            this.layoutItemAssignmentParts.TextVisible = false;
            // 
            // flyoutPanelAssignParts
            // 
            this.flyoutPanelAssignParts.Controls.Add(this.flyoutPanelControlAssignParts);
            this.flyoutPanelAssignParts.Location = new System.Drawing.Point(880, 220);
            this.flyoutPanelAssignParts.Name = "flyoutPanelAssignParts";
            this.flyoutPanelAssignParts.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Top;
            this.flyoutPanelAssignParts.Options.HorzIndent = 10;
            this.flyoutPanelAssignParts.Options.VertIndent = 10;
            this.flyoutPanelAssignParts.OwnerControl = this.navigationFrameViews;
            this.flyoutPanelAssignParts.Size = new System.Drawing.Size(900, 600);
            this.flyoutPanelAssignParts.TabIndex = 2;
            // 
            // flyoutPanelControlAssignParts
            // 
            this.flyoutPanelControlAssignParts.Controls.Add(this.layoutControlAssignParts);
            this.flyoutPanelControlAssignParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControlAssignParts.FlyoutPanel = this.flyoutPanelAssignParts;
            this.flyoutPanelControlAssignParts.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControlAssignParts.Name = "flyoutPanelControlAssignParts";
            this.flyoutPanelControlAssignParts.Size = new System.Drawing.Size(900, 600);
            this.flyoutPanelControlAssignParts.TabIndex = 0;
            // 
            // layoutControlAssignParts
            // 
            this.layoutControlAssignParts.Controls.Add(this.lblAssignPartsHeading);
            this.layoutControlAssignParts.Controls.Add(this.gridTemplateAutoPartAssignParts);
            this.layoutControlAssignParts.Controls.Add(this.btnAssignSelected);
            this.layoutControlAssignParts.Controls.Add(this.btnCancelAssign);
            this.layoutControlAssignParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlAssignParts.Location = new System.Drawing.Point(2, 2);
            this.layoutControlAssignParts.Name = "layoutControlAssignParts";
            this.layoutControlAssignParts.Root = this.RootAssignParts;
            this.layoutControlAssignParts.Size = new System.Drawing.Size(896, 596);
            this.layoutControlAssignParts.TabIndex = 0;
            this.layoutControlAssignParts.Text = "layoutControl1";
            // 
            // lblAssignPartsHeading
            // 
            this.lblAssignPartsHeading.Location = new System.Drawing.Point(13, 13);
            this.lblAssignPartsHeading.Name = "lblAssignPartsHeading";
            this.lblAssignPartsHeading.Size = new System.Drawing.Size(333, 19);
            this.lblAssignPartsHeading.StyleController = this.layoutControlAssignParts;
            this.lblAssignPartsHeading.TabIndex = 4;
            this.lblAssignPartsHeading.Text = "Check the auto parts to assign to this template.";
            // 
            // gridTemplateAutoPartAssignParts
            // 
            this.gridTemplateAutoPartAssignParts.Location = new System.Drawing.Point(13, 38);
            this.gridTemplateAutoPartAssignParts.Name = "gridTemplateAutoPartAssignParts";
            this.gridTemplateAutoPartAssignParts.Size = new System.Drawing.Size(870, 507);
            // 
            // gridTemplateAutoPartAssignParts.SplitContainer
            // 
            this.gridTemplateAutoPartAssignParts.SplitContainer.Collapsed = true;
            this.gridTemplateAutoPartAssignParts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateAutoPartAssignParts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateAutoPartAssignParts.SplitContainer.Location = new System.Drawing.Point(0, 0);
        }
    }
}
