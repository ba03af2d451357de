namespace mirevik
{
    partial class ctlCreateProjectPurchaseOrders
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCreateProjectPurchaseOrders));
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling2 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling3 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling4 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.layoutControlCreatePOs = new DevExpress.XtraLayout.LayoutControl();
            this.gridCreateProjectPOs = new DevExpress.XtraGrid.GridControl();
            this.viewCreateProjectPOs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCreatePOItemsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatePOItemsPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatePOItemsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatePOItemsVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatePOItemsOption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatePOItemsPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatePOItemsBOM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatePOItemsPartsCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatePOItemsOptionSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatePOItemsPhaseSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatePOItemsPartSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatePOItemsProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.radioGroupGenerateBy = new DevExpress.XtraEditors.RadioGroup();
            this.btnCreatePOs = new DevExpress.XtraEditors.SimpleButton();
            this.chkForceOnePerVendor = new DevExpress.XtraEditors.CheckEdit();
            this.chkInitalsToEnd = new DevExpress.XtraEditors.CheckEdit();
            this.chkPMInitials = new DevExpress.XtraEditors.CheckEdit();
            this.chkSalespersonInitials = new DevExpress.XtraEditors.CheckEdit();
            this.txtSpecialInstructions = new DevExpress.XtraEditors.MemoEdit();
            this.txtShipAttn = new DevExpress.XtraEditors.TextEdit();
            this.dtSendOn = new DevExpress.XtraEditors.DateEdit();
            this.dtRequestedShipDate = new DevExpress.XtraEditors.DateEdit();
            this.cboCostToOrder = new DevExpress.XtraEditors.LookUpEdit();
            this.cboOrder = new DevExpress.XtraEditors.LookUpEdit();
            this.txtShipTo = new DevExpress.XtraEditors.MemoEdit();
            this.cboShipTo = new DevExpress.XtraEditors.LookUpEdit();
            this.txtMarkFor = new DevExpress.XtraEditors.MemoEdit();
            this.cboShipVia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupMarkFor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemMarkFor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupSpecialInstructions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSpecialInstructions = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupPOInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCostToOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReqShipDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSendPOOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShipVia = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemForceOnePerVendor = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupItemsForPO = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupGenerateFrom = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGenerateBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutGroupInitials = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPMInitials = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSalespersonInitials = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAddToEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupShipTo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemShipTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShipToInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShipToAttn = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.spellChecker11 = new DevExpress.XtraSpellChecker.SpellChecker(this.components);
            this.dxValidator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCreatePOs)).BeginInit();
            this.layoutControlCreatePOs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreateProjectPOs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCreateProjectPOs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupGenerateBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForceOnePerVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInitalsToEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPMInitials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSalespersonInitials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialInstructions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipAttn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSendOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSendOn.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedShipDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedShipDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCostToOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarkFor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipVia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMarkFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMarkFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSpecialInstructions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpecialInstructions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPOInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCostToOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqShipDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSendPOOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipVia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemForceOnePerVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupItemsForPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGenerateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGenerateBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInitials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPMInitials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalespersonInitials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddToEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupShipTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipToInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipToAttn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidator)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlCreatePOs
            // 
            this.layoutControlCreatePOs.Controls.Add(this.gridCreateProjectPOs);
            this.layoutControlCreatePOs.Controls.Add(this.radioGroupGenerateBy);
            this.layoutControlCreatePOs.Controls.Add(this.btnCreatePOs);
            this.layoutControlCreatePOs.Controls.Add(this.chkForceOnePerVendor);
            this.layoutControlCreatePOs.Controls.Add(this.chkInitalsToEnd);
            this.layoutControlCreatePOs.Controls.Add(this.chkPMInitials);
            this.layoutControlCreatePOs.Controls.Add(this.chkSalespersonInitials);
            this.layoutControlCreatePOs.Controls.Add(this.txtSpecialInstructions);
            this.layoutControlCreatePOs.Controls.Add(this.txtShipAttn);
            this.layoutControlCreatePOs.Controls.Add(this.dtSendOn);
            this.layoutControlCreatePOs.Controls.Add(this.dtRequestedShipDate);
            this.layoutControlCreatePOs.Controls.Add(this.cboCostToOrder);
            this.layoutControlCreatePOs.Controls.Add(this.cboOrder);
            this.layoutControlCreatePOs.Controls.Add(this.txtShipTo);
            this.layoutControlCreatePOs.Controls.Add(this.cboShipTo);
            this.layoutControlCreatePOs.Controls.Add(this.txtMarkFor);
            this.layoutControlCreatePOs.Controls.Add(this.cboShipVia);
            this.layoutControlCreatePOs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCreatePOs.Location = new System.Drawing.Point(0, 0);
            this.layoutControlCreatePOs.Name = "layoutControlCreatePOs";
            this.layoutControlCreatePOs.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2306, 1025, 975, 600);
            this.layoutControlCreatePOs.Root = this.Root;
            this.layoutControlCreatePOs.Size = new System.Drawing.Size(2114, 1139);
            this.layoutControlCreatePOs.TabIndex = 0;
            this.layoutControlCreatePOs.Text = "layoutControl1";
            // 
            // gridCreateProjectPOs
            // 
            this.gridCreateProjectPOs.Location = new System.Drawing.Point(458, 160);
            this.gridCreateProjectPOs.MainView = this.viewCreateProjectPOs;
            this.gridCreateProjectPOs.Name = "gridCreateProjectPOs";
            this.gridCreateProjectPOs.Size = new System.Drawing.Size(1641, 964);
            this.gridCreateProjectPOs.TabIndex = 21;
            this.gridCreateProjectPOs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCreateProjectPOs});
            // 
            // viewCreateProjectPOs
            // 
            this.viewCreateProjectPOs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCreatePOItemsID,
            this.colCreatePOItemsPartNumber,
            this.colCreatePOItemsDescription,
            this.colCreatePOItemsVendor,
            this.colCreatePOItemsOption,
            this.colCreatePOItemsPhase,
            this.colCreatePOItemsBOM,
            this.colCreatePOItemsPartsCategory,
            this.colCreatePOItemsOptionSort,
            this.colCreatePOItemsPhaseSort,
            this.colCreatePOItemsPartSort,
            this.colCreatePOItemsProductType});
            this.viewCreateProjectPOs.GridControl = this.gridCreateProjectPOs;
            this.viewCreateProjectPOs.Name = "viewCreateProjectPOs";
            this.viewCreateProjectPOs.OptionsFind.AlwaysVisible = true;
            this.viewCreateProjectPOs.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewCreateProjectPOs.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewCreateProjectPOs.OptionsSelection.MultiSelect = true;
            this.viewCreateProjectPOs.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewCreateProjectPOs.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.viewCreateProjectPOs.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.viewCreateProjectPOs.OptionsView.ShowGroupPanel = false;
            this.viewCreateProjectPOs.GroupLevelStyle += new DevExpress.XtraGrid.Views.Grid.GroupLevelStyleEventHandler(this.viewCreateProjectPOs_GroupLevelStyle);
            this.viewCreateProjectPOs.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.viewCreateProjectPOs_RowStyle);
            this.viewCreateProjectPOs.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.viewCreateProjectPOs_CustomColumnSort);
            // 
            // colCreatePOItemsID
            // 
            this.colCreatePOItemsID.Caption = "ID";
            this.colCreatePOItemsID.FieldName = "ID";
            this.colCreatePOItemsID.MinWidth = 30;
            this.colCreatePOItemsID.Name = "colCreatePOItemsID";
            this.colCreatePOItemsID.Width = 112;
            // 
            // colCreatePOItemsPartNumber
            // 
            this.colCreatePOItemsPartNumber.Caption = "Part Number";
            this.colCreatePOItemsPartNumber.FieldName = "PartNumber";
            this.colCreatePOItemsPartNumber.MinWidth = 30;
            this.colCreatePOItemsPartNumber.Name = "colCreatePOItemsPartNumber";
            this.colCreatePOItemsPartNumber.Visible = true;
            this.colCreatePOItemsPartNumber.VisibleIndex = 1;
            this.colCreatePOItemsPartNumber.Width = 266;
            // 
            // colCreatePOItemsDescription
            // 
            this.colCreatePOItemsDescription.Caption = "Description";
            this.colCreatePOItemsDescription.FieldName = "Description";
            this.colCreatePOItemsDescription.MinWidth = 30;
            this.colCreatePOItemsDescription.Name = "colCreatePOItemsDescription";
            this.colCreatePOItemsDescription.Visible = true;
            this.colCreatePOItemsDescription.VisibleIndex = 2;
            this.colCreatePOItemsDescription.Width = 275;
            // 
            // colCreatePOItemsVendor
            // 
            this.colCreatePOItemsVendor.Caption = "Vendor";
            this.colCreatePOItemsVendor.FieldName = "Vendor.Name";
            this.colCreatePOItemsVendor.MinWidth = 30;
            this.colCreatePOItemsVendor.Name = "colCreatePOItemsVendor";
            this.colCreatePOItemsVendor.Visible = true;
            this.colCreatePOItemsVendor.VisibleIndex = 3;
            this.colCreatePOItemsVendor.Width = 172;
            // 
            // colCreatePOItemsOption
            // 
            this.colCreatePOItemsOption.Caption = "Option";
            this.colCreatePOItemsOption.FieldName = "Option.Name";
            this.colCreatePOItemsOption.MinWidth = 30;
            this.colCreatePOItemsOption.Name = "colCreatePOItemsOption";
            this.colCreatePOItemsOption.Visible = true;
            this.colCreatePOItemsOption.VisibleIndex = 4;
            this.colCreatePOItemsOption.Width = 172;
            // 
            // colCreatePOItemsPhase
            // 
            this.colCreatePOItemsPhase.Caption = "Phase";
            this.colCreatePOItemsPhase.FieldName = "Phase.Name";
            this.colCreatePOItemsPhase.MinWidth = 30;
            this.colCreatePOItemsPhase.Name = "colCreatePOItemsPhase";
            this.colCreatePOItemsPhase.Visible = true;
            this.colCreatePOItemsPhase.VisibleIndex = 5;
            this.colCreatePOItemsPhase.Width = 172;
            // 
            // colCreatePOItemsBOM
            // 
            this.colCreatePOItemsBOM.Caption = "BOM";
            this.colCreatePOItemsBOM.FieldName = "BOM.Name";
            this.colCreatePOItemsBOM.MinWidth = 30;
            this.colCreatePOItemsBOM.Name = "colCreatePOItemsBOM";
            this.colCreatePOItemsBOM.Visible = true;
            this.colCreatePOItemsBOM.VisibleIndex = 6;
            this.colCreatePOItemsBOM.Width = 172;
            // 
            // colCreatePOItemsPartsCategory
            // 
            this.colCreatePOItemsPartsCategory.Caption = "Parts Category";
            this.colCreatePOItemsPartsCategory.FieldName = "PartsCategory";
            this.colCreatePOItemsPartsCategory.MinWidth = 30;
            this.colCreatePOItemsPartsCategory.Name = "colCreatePOItemsPartsCategory";
            this.colCreatePOItemsPartsCategory.Visible = true;
            this.colCreatePOItemsPartsCategory.VisibleIndex = 7;
            this.colCreatePOItemsPartsCategory.Width = 176;
            // 
            // colCreatePOItemsOptionSort
            // 
            this.colCreatePOItemsOptionSort.Caption = "Option Sort";
            this.colCreatePOItemsOptionSort.FieldName = "Option.OptionSort";
            this.colCreatePOItemsOptionSort.MinWidth = 30;
            this.colCreatePOItemsOptionSort.Name = "colCreatePOItemsOptionSort";
            this.colCreatePOItemsOptionSort.Width = 112;
            // 
            // colCreatePOItemsPhaseSort
            // 
            this.colCreatePOItemsPhaseSort.Caption = "Phase Sort";
            this.colCreatePOItemsPhaseSort.FieldName = "Phase.PhaseSort";
            this.colCreatePOItemsPhaseSort.MinWidth = 30;
            this.colCreatePOItemsPhaseSort.Name = "colCreatePOItemsPhaseSort";
            this.colCreatePOItemsPhaseSort.Width = 112;
            // 
            // colCreatePOItemsPartSort
            // 
            this.colCreatePOItemsPartSort.Caption = "Part Sort";
            this.colCreatePOItemsPartSort.FieldName = "Priority";
            this.colCreatePOItemsPartSort.MinWidth = 30;
            this.colCreatePOItemsPartSort.Name = "colCreatePOItemsPartSort";
            this.colCreatePOItemsPartSort.Width = 112;
            // 
            // colCreatePOItemsProductType
            // 
            this.colCreatePOItemsProductType.Caption = "Product Type";
            this.colCreatePOItemsProductType.FieldName = "ProductType";
            this.colCreatePOItemsProductType.MinWidth = 30;
            this.colCreatePOItemsProductType.Name = "colCreatePOItemsProductType";
            this.colCreatePOItemsProductType.OptionsColumn.AllowEdit = false;
            this.colCreatePOItemsProductType.Visible = true;
            this.colCreatePOItemsProductType.VisibleIndex = 8;
            this.colCreatePOItemsProductType.Width = 112;
            // 
            // radioGroupGenerateBy
            // 
            this.radioGroupGenerateBy.EditValue = ((short)(0));
            this.radioGroupGenerateBy.Location = new System.Drawing.Point(458, 51);
            this.radioGroupGenerateBy.Name = "radioGroupGenerateBy";
            this.radioGroupGenerateBy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupGenerateBy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "Option / Phase", true, null, "Option / Phase"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Parts Category", true, null, "Parts Category"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "Vendor", true, null, "Vendor"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(3)), "Product Type", true, null, "Product Type")});
            this.radioGroupGenerateBy.Size = new System.Drawing.Size(1146, 50);
            this.radioGroupGenerateBy.StyleController = this.layoutControlCreatePOs;
            this.radioGroupGenerateBy.TabIndex = 20;
            this.radioGroupGenerateBy.SelectedIndexChanged += new System.EventHandler(this.radioGroupGenerateBy_SelectedIndexChanged);
            // 
            // btnCreatePOs
            // 
            this.btnCreatePOs.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCreatePOs.ImageOptions.SvgImage")));
            this.btnCreatePOs.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnCreatePOs.Location = new System.Drawing.Point(7, 1096);
            this.btnCreatePOs.Name = "btnCreatePOs";
            this.btnCreatePOs.Size = new System.Drawing.Size(419, 36);
            this.btnCreatePOs.StyleController = this.layoutControlCreatePOs;
            this.btnCreatePOs.TabIndex = 19;
            this.btnCreatePOs.Text = "Create Purchase Order(s)";
            this.btnCreatePOs.Click += new System.EventHandler(this.btnCreatePOs_Click);
            // 
            // chkForceOnePerVendor
            // 
            this.chkForceOnePerVendor.Location = new System.Drawing.Point(18, 244);
            this.chkForceOnePerVendor.Name = "chkForceOnePerVendor";
            this.chkForceOnePerVendor.Properties.Caption = "Force One PO Per Vendor";
            this.chkForceOnePerVendor.Size = new System.Drawing.Size(397, 28);
            this.chkForceOnePerVendor.StyleController = this.layoutControlCreatePOs;
            this.chkForceOnePerVendor.TabIndex = 17;
            // 
            // chkInitalsToEnd
            // 
            this.chkInitalsToEnd.Location = new System.Drawing.Point(1958, 51);
            this.chkInitalsToEnd.Name = "chkInitalsToEnd";
            this.chkInitalsToEnd.Properties.Caption = "Add To End";
            this.chkInitalsToEnd.Size = new System.Drawing.Size(141, 28);
            this.chkInitalsToEnd.StyleController = this.layoutControlCreatePOs;
            this.chkInitalsToEnd.TabIndex = 16;
            // 
            // chkPMInitials
            // 
            this.chkPMInitials.Location = new System.Drawing.Point(1803, 51);
            this.chkPMInitials.Name = "chkPMInitials";
            this.chkPMInitials.Properties.Caption = "PM";
            this.chkPMInitials.Size = new System.Drawing.Size(149, 28);
            this.chkPMInitials.StyleController = this.layoutControlCreatePOs;
            this.chkPMInitials.TabIndex = 15;
            this.chkPMInitials.CheckedChanged += new System.EventHandler(this.chkPMInitials_CheckedChanged);
            // 
            // chkSalespersonInitials
            // 
            this.chkSalespersonInitials.Location = new System.Drawing.Point(1626, 51);
            this.chkSalespersonInitials.Name = "chkSalespersonInitials";
            this.chkSalespersonInitials.Properties.Caption = "Salesperson";
            this.chkSalespersonInitials.Size = new System.Drawing.Size(171, 28);
            this.chkSalespersonInitials.StyleController = this.layoutControlCreatePOs;
            this.chkSalespersonInitials.TabIndex = 14;
            this.chkSalespersonInitials.CheckedChanged += new System.EventHandler(this.chkSalespersonInitials_CheckedChanged);
            // 
            // txtSpecialInstructions
            // 
            this.txtSpecialInstructions.Location = new System.Drawing.Point(8, 909);
            this.txtSpecialInstructions.Name = "txtSpecialInstructions";
            this.spellChecker11.SetShowSpellCheckMenu(this.txtSpecialInstructions, true);
            this.txtSpecialInstructions.Size = new System.Drawing.Size(417, 158);
            this.spellChecker11.SetSpellCheckerOptions(this.txtSpecialInstructions, optionsSpelling1);
            this.txtSpecialInstructions.StyleController = this.layoutControlCreatePOs;
            this.txtSpecialInstructions.TabIndex = 13;
            // 
            // txtShipAttn
            // 
            this.txtShipAttn.Location = new System.Drawing.Point(137, 570);
            this.txtShipAttn.Name = "txtShipAttn";
            this.spellChecker11.SetShowSpellCheckMenu(this.txtShipAttn, true);
            this.txtShipAttn.Size = new System.Drawing.Size(278, 32);
            this.spellChecker11.SetSpellCheckerOptions(this.txtShipAttn, optionsSpelling2);
            this.txtShipAttn.StyleController = this.layoutControlCreatePOs;
            this.txtShipAttn.TabIndex = 12;
            // 
            // dtSendOn
            // 
            this.dtSendOn.EditValue = null;
            this.dtSendOn.Location = new System.Drawing.Point(137, 168);
            this.dtSendOn.Name = "dtSendOn";
            this.dtSendOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSendOn.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSendOn.Size = new System.Drawing.Size(278, 32);
            this.dtSendOn.StyleController = this.layoutControlCreatePOs;
            this.dtSendOn.TabIndex = 10;
            // 
            // dtRequestedShipDate
            // 
            this.dtRequestedShipDate.EditValue = null;
            this.dtRequestedShipDate.Location = new System.Drawing.Point(137, 130);
            this.dtRequestedShipDate.Name = "dtRequestedShipDate";
            this.dtRequestedShipDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRequestedShipDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRequestedShipDate.Size = new System.Drawing.Size(278, 32);
            this.dtRequestedShipDate.StyleController = this.layoutControlCreatePOs;
            this.dtRequestedShipDate.TabIndex = 9;
            // 
            // cboCostToOrder
            // 
            this.cboCostToOrder.Location = new System.Drawing.Point(137, 92);
            this.cboCostToOrder.Name = "cboCostToOrder";
            this.cboCostToOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCostToOrder.Properties.NullText = "";
            this.cboCostToOrder.Size = new System.Drawing.Size(278, 32);
            this.cboCostToOrder.StyleController = this.layoutControlCreatePOs;
            this.cboCostToOrder.TabIndex = 8;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "This value is not valid";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidator.SetValidationRule(this.cboCostToOrder, conditionValidationRule1);
            // 
            // cboOrder
            // 
            this.cboOrder.Location = new System.Drawing.Point(137, 54);
            this.cboOrder.Name = "cboOrder";
            this.cboOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOrder.Properties.NullText = "";
            this.cboOrder.Size = new System.Drawing.Size(278, 32);
            this.cboOrder.StyleController = this.layoutControlCreatePOs;
            this.cboOrder.TabIndex = 7;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "This value is not valid";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidator.SetValidationRule(this.cboOrder, conditionValidationRule2);
            this.cboOrder.EditValueChanged += new System.EventHandler(this.cboOrder_EditValueChanged);
            // 
            // txtShipTo
            // 
            this.txtShipTo.Location = new System.Drawing.Point(18, 389);
            this.txtShipTo.Name = "txtShipTo";
            this.txtShipTo.Properties.ReadOnly = true;
            this.txtShipTo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.spellChecker11.SetShowSpellCheckMenu(this.txtShipTo, true);
            this.txtShipTo.Size = new System.Drawing.Size(397, 175);
            this.spellChecker11.SetSpellCheckerOptions(this.txtShipTo, optionsSpelling3);
            this.txtShipTo.StyleController = this.layoutControlCreatePOs;
            this.txtShipTo.TabIndex = 6;
            // 
            // cboShipTo
            // 
            this.cboShipTo.Location = new System.Drawing.Point(18, 351);
            this.cboShipTo.Name = "cboShipTo";
            this.cboShipTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShipTo.Properties.NullText = "";
            this.cboShipTo.Size = new System.Drawing.Size(397, 32);
            this.cboShipTo.StyleController = this.layoutControlCreatePOs;
            this.cboShipTo.TabIndex = 4;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "This value is not valid";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidator.SetValidationRule(this.cboShipTo, conditionValidationRule3);
            this.cboShipTo.EditValueChanged += new System.EventHandler(this.cboShipTo_EditValueChanged);
            // 
            // txtMarkFor
            // 
            this.txtMarkFor.Location = new System.Drawing.Point(8, 675);
            this.txtMarkFor.Margin = new System.Windows.Forms.Padding(4);
            this.txtMarkFor.Name = "txtMarkFor";
            this.txtMarkFor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.spellChecker11.SetShowSpellCheckMenu(this.txtMarkFor, true);
            this.txtMarkFor.Size = new System.Drawing.Size(417, 172);
            this.spellChecker11.SetSpellCheckerOptions(this.txtMarkFor, optionsSpelling4);
            this.txtMarkFor.StyleController = this.layoutControlCreatePOs;
            this.txtMarkFor.TabIndex = 10;
            // 
            // cboShipVia
            // 
            this.cboShipVia.Location = new System.Drawing.Point(137, 206);
            this.cboShipVia.Name = "cboShipVia";
            this.cboShipVia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShipVia.Properties.PopupSizeable = true;
            this.cboShipVia.Size = new System.Drawing.Size(278, 32);
            this.cboShipVia.StyleController = this.layoutControlCreatePOs;
            this.cboShipVia.TabIndex = 11;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupMarkFor,
            this.layoutGroupSpecialInstructions,
            this.splitterItem2,
            this.layoutControlItem6,
            this.layoutGroupPOInfo,
            this.emptySpaceItem1,
            this.layoutGroupItemsForPO,
            this.layoutGroupGenerateFrom,
            this.splitterItem1,
            this.layoutGroupInitials,
            this.emptySpaceItem3,
            this.layoutGroupShipTo,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(2114, 1139);
            this.Root.TextVisible = false;
            // 
            // layoutGroupMarkFor
            // 
            this.layoutGroupMarkFor.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupMarkFor.CaptionImageOptions.SvgImage")));
            this.layoutGroupMarkFor.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupMarkFor.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Builder", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnBuilder", -1)});
            this.layoutGroupMarkFor.CustomizationFormText = "Mark For";
            this.layoutGroupMarkFor.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupMarkFor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemMarkFor});
            this.layoutGroupMarkFor.Location = new System.Drawing.Point(0, 631);
            this.layoutGroupMarkFor.Name = "layoutGroupMarkFor";
            this.layoutGroupMarkFor.OptionsItemText.TextToControlDistance = 5;
            this.layoutGroupMarkFor.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupMarkFor.Size = new System.Drawing.Size(425, 216);
            this.layoutGroupMarkFor.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupMarkFor.Text = "Mark For";
            this.layoutGroupMarkFor.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupMarkFor_CustomButtonClick);
            // 
            // layoutItemMarkFor
            // 
            this.layoutItemMarkFor.Control = this.txtMarkFor;
            this.layoutItemMarkFor.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemMarkFor.CustomizationFormText = "Scope of Work";
            this.layoutItemMarkFor.Location = new System.Drawing.Point(0, 0);
            this.layoutItemMarkFor.Name = "layoutItemMarkFor";
            this.layoutItemMarkFor.Size = new System.Drawing.Size(423, 178);
            this.layoutItemMarkFor.Text = "Mark For";
            this.layoutItemMarkFor.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutItemMarkFor.TextVisible = false;
            // 
            // layoutGroupSpecialInstructions
            // 
            this.layoutGroupSpecialInstructions.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupSpecialInstructions.CaptionImageOptions.SvgImage")));
            this.layoutGroupSpecialInstructions.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupSpecialInstructions.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Builder", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnBuilder", -1)});
            this.layoutGroupSpecialInstructions.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupSpecialInstructions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSpecialInstructions});
            this.layoutGroupSpecialInstructions.Location = new System.Drawing.Point(0, 865);
            this.layoutGroupSpecialInstructions.Name = "layoutGroupSpecialInstructions";
            this.layoutGroupSpecialInstructions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupSpecialInstructions.Size = new System.Drawing.Size(425, 202);
            this.layoutGroupSpecialInstructions.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupSpecialInstructions.Text = "Special Instructions";
            this.layoutGroupSpecialInstructions.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupSpecialInstructions_CustomButtonClick);
            // 
            // layoutItemSpecialInstructions
            // 
            this.layoutItemSpecialInstructions.Control = this.txtSpecialInstructions;
            this.layoutItemSpecialInstructions.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSpecialInstructions.Name = "layoutItemSpecialInstructions";
            this.layoutItemSpecialInstructions.Size = new System.Drawing.Size(423, 164);
            this.layoutItemSpecialInstructions.Text = "Special Instructions";
            this.layoutItemSpecialInstructions.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(0, 847);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(425, 18);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnCreatePOs;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 1089);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(425, 42);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutGroupPOInfo
            // 
            this.layoutGroupPOInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupPOInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupPOInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupPOInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemOrder,
            this.layoutItemCostToOrder,
            this.layoutItemReqShipDate,
            this.layoutItemSendPOOn,
            this.layoutItemShipVia,
            this.layoutItemForceOnePerVendor});
            this.layoutGroupPOInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupPOInfo.Name = "layoutGroupPOInfo";
            this.layoutGroupPOInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutGroupPOInfo.Size = new System.Drawing.Size(425, 282);
            this.layoutGroupPOInfo.Text = "PO Info";
            // 
            // layoutItemOrder
            // 
            this.layoutItemOrder.Control = this.cboOrder;
            this.layoutItemOrder.Location = new System.Drawing.Point(0, 0);
            this.layoutItemOrder.Name = "layoutItemOrder";
            this.layoutItemOrder.Size = new System.Drawing.Size(403, 38);
            this.layoutItemOrder.Text = "Order";
            this.layoutItemOrder.TextSize = new System.Drawing.Size(101, 19);
            // 
            // layoutItemCostToOrder
            // 
            this.layoutItemCostToOrder.Control = this.cboCostToOrder;
            this.layoutItemCostToOrder.Location = new System.Drawing.Point(0, 38);
            this.layoutItemCostToOrder.Name = "layoutItemCostToOrder";
            this.layoutItemCostToOrder.Size = new System.Drawing.Size(403, 38);
            this.layoutItemCostToOrder.Text = "Cost To Order";
            this.layoutItemCostToOrder.TextSize = new System.Drawing.Size(101, 19);
            // 
            // layoutItemReqShipDate
            // 
            this.layoutItemReqShipDate.Control = this.dtRequestedShipDate;
            this.layoutItemReqShipDate.Location = new System.Drawing.Point(0, 76);
            this.layoutItemReqShipDate.Name = "layoutItemReqShipDate";
            this.layoutItemReqShipDate.Size = new System.Drawing.Size(403, 38);
            this.layoutItemReqShipDate.Text = "Req Ship Date";
            this.layoutItemReqShipDate.TextSize = new System.Drawing.Size(101, 19);
            // 
            // layoutItemSendPOOn
            // 
            this.layoutItemSendPOOn.Control = this.dtSendOn;
            this.layoutItemSendPOOn.Location = new System.Drawing.Point(0, 114);
            this.layoutItemSendPOOn.Name = "layoutItemSendPOOn";
            this.layoutItemSendPOOn.Size = new System.Drawing.Size(403, 38);
            this.layoutItemSendPOOn.Text = "Send PO On";
            this.layoutItemSendPOOn.TextSize = new System.Drawing.Size(101, 19);
            // 
            // layoutItemShipVia
            // 
            this.layoutItemShipVia.Control = this.cboShipVia;
            this.layoutItemShipVia.Location = new System.Drawing.Point(0, 152);
            this.layoutItemShipVia.Name = "layoutItemShipVia";
            this.layoutItemShipVia.Size = new System.Drawing.Size(403, 38);
            this.layoutItemShipVia.Text = "Ship Via";
            this.layoutItemShipVia.TextSize = new System.Drawing.Size(101, 19);
            // 
            // layoutItemForceOnePerVendor
            // 
            this.layoutItemForceOnePerVendor.Control = this.chkForceOnePerVendor;
            this.layoutItemForceOnePerVendor.Location = new System.Drawing.Point(0, 190);
            this.layoutItemForceOnePerVendor.Name = "layoutItemForceOnePerVendor";
            this.layoutItemForceOnePerVendor.Size = new System.Drawing.Size(403, 34);
            this.layoutItemForceOnePerVendor.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 612);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 19);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 19);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(425, 19);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutGroupItemsForPO
            // 
            this.layoutGroupItemsForPO.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupItemsForPO.CaptionImageOptions.SvgImage")));
            this.layoutGroupItemsForPO.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions3.SvgImage")));
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Refresh Items For Selected Order";
            toolTipItem1.Text = "Refresh the items grid for the selected order.\r\n\r\nThis can be used after deleting POs or reprocessing\r\nan order.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            buttonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions4.SvgImage")));
            buttonImageOptions4.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Open Help Guide";
            toolTipItem2.Text = "Open the Help Guide to the \"Create Purchase Orders\"\r\npage.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.layoutGroupItemsForPO.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", false, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip1, true, false, true, "btnRefresh", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Help", false, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip2, true, false, true, "btnHelp", -1)});
            this.layoutGroupItemsForPO.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupItemsForPO.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutGroupItemsForPO.Location = new System.Drawing.Point(443, 108);
            this.layoutGroupItemsForPO.Name = "layoutGroupItemsForPO";
            this.layoutGroupItemsForPO.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupItemsForPO.Size = new System.Drawing.Size(1663, 1023);
            this.layoutGroupItemsForPO.Text = "Items To Order";
            this.layoutGroupItemsForPO.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupItemsForPO_CustomButtonClick);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridCreateProjectPOs;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1647, 970);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutGroupGenerateFrom
            // 
            this.layoutGroupGenerateFrom.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupGenerateFrom.CaptionImageOptions.SvgImage")));
            this.layoutGroupGenerateFrom.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupGenerateFrom.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGenerateBy});
            this.layoutGroupGenerateFrom.Location = new System.Drawing.Point(443, 0);
            this.layoutGroupGenerateFrom.Name = "layoutGroupGenerateFrom";
            this.layoutGroupGenerateFrom.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupGenerateFrom.Size = new System.Drawing.Size(1168, 108);
            this.layoutGroupGenerateFrom.Text = "Generate Based On";
            // 
            // layoutItemGenerateBy
            // 
            this.layoutItemGenerateBy.Control = this.radioGroupGenerateBy;
            this.layoutItemGenerateBy.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGenerateBy.Name = "layoutItemGenerateBy";
            this.layoutItemGenerateBy.Size = new System.Drawing.Size(1152, 56);
            this.layoutItemGenerateBy.Text = "Generate Based On:";
            this.layoutItemGenerateBy.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(425, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(18, 1131);
            // 
            // layoutGroupInitials
            // 
            this.layoutGroupInitials.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupInitials.CaptionImageOptions.SvgImage")));
            this.layoutGroupInitials.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupInitials.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPMInitials,
            this.layoutItemSalespersonInitials,
            this.layoutItemAddToEnd});
            this.layoutGroupInitials.Location = new System.Drawing.Point(1611, 0);
            this.layoutGroupInitials.Name = "layoutGroupInitials";
            this.layoutGroupInitials.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupInitials.Size = new System.Drawing.Size(495, 108);
            this.layoutGroupInitials.Text = "Add Initials to PO Number";
            // 
            // layoutItemPMInitials
            // 
            this.layoutItemPMInitials.Control = this.chkPMInitials;
            this.layoutItemPMInitials.Location = new System.Drawing.Point(177, 0);
            this.layoutItemPMInitials.Name = "layoutItemPMInitials";
            this.layoutItemPMInitials.Size = new System.Drawing.Size(155, 56);
            this.layoutItemPMInitials.TextVisible = false;
            // 
            // layoutItemSalespersonInitials
            // 
            this.layoutItemSalespersonInitials.Control = this.chkSalespersonInitials;
            this.layoutItemSalespersonInitials.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSalespersonInitials.Name = "layoutItemSalespersonInitials";
            this.layoutItemSalespersonInitials.Size = new System.Drawing.Size(177, 56);
            this.layoutItemSalespersonInitials.TextVisible = false;
            // 
            // layoutItemAddToEnd
            // 
            this.layoutItemAddToEnd.Control = this.chkInitalsToEnd;
            this.layoutItemAddToEnd.Location = new System.Drawing.Point(332, 0);
            this.layoutItemAddToEnd.Name = "layoutItemAddToEnd";
            this.layoutItemAddToEnd.Size = new System.Drawing.Size(147, 56);
            this.layoutItemAddToEnd.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 1067);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 22);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(22, 22);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(425, 22);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutGroupShipTo
            // 
            this.layoutGroupShipTo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupShipTo.CaptionImageOptions.SvgImage")));
            this.layoutGroupShipTo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions5.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions6.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupShipTo.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Copy", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnCopy", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Open", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnOpen", -1)});
            this.layoutGroupShipTo.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupShipTo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemShipTo,
            this.layoutItemShipToInfo,
            this.layoutItemShipToAttn});
            this.layoutGroupShipTo.Location = new System.Drawing.Point(0, 297);
            this.layoutGroupShipTo.Name = "layoutGroupShipTo";
            this.layoutGroupShipTo.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutGroupShipTo.Size = new System.Drawing.Size(425, 315);
            this.layoutGroupShipTo.Text = "Ship To";
            this.layoutGroupShipTo.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupShipTo_CustomButtonClick);
            // 
            // layoutItemShipTo
            // 
            this.layoutItemShipTo.Control = this.cboShipTo;
            this.layoutItemShipTo.Location = new System.Drawing.Point(0, 0);
            this.layoutItemShipTo.Name = "layoutItemShipTo";
            this.layoutItemShipTo.Size = new System.Drawing.Size(403, 38);
            this.layoutItemShipTo.Text = "Ship To";
            this.layoutItemShipTo.TextVisible = false;
            // 
            // layoutItemShipToInfo
            // 
            this.layoutItemShipToInfo.Control = this.txtShipTo;
            this.layoutItemShipToInfo.Location = new System.Drawing.Point(0, 38);
            this.layoutItemShipToInfo.MaxSize = new System.Drawing.Size(0, 181);
            this.layoutItemShipToInfo.MinSize = new System.Drawing.Size(21, 181);
            this.layoutItemShipToInfo.Name = "layoutItemShipToInfo";
            this.layoutItemShipToInfo.Size = new System.Drawing.Size(403, 181);
            this.layoutItemShipToInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemShipToInfo.Text = "Ship To Info";
            this.layoutItemShipToInfo.TextVisible = false;
            // 
            // layoutItemShipToAttn
            // 
            this.layoutItemShipToAttn.Control = this.txtShipAttn;
            this.layoutItemShipToAttn.Location = new System.Drawing.Point(0, 219);
            this.layoutItemShipToAttn.Name = "layoutItemShipToAttn";
            this.layoutItemShipToAttn.Size = new System.Drawing.Size(403, 38);
            this.layoutItemShipToAttn.Text = "Attn:";
            this.layoutItemShipToAttn.TextSize = new System.Drawing.Size(101, 19);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 282);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(425, 15);
            // 
            // spellChecker11
            // 
            this.spellChecker11.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
            this.spellChecker11.Culture = new System.Globalization.CultureInfo("en-US");
            this.spellChecker11.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            // 
            // ctlCreateProjectPurchaseOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlCreatePOs);
            this.Name = "ctlCreateProjectPurchaseOrders";
            this.Size = new System.Drawing.Size(2114, 1139);
            this.Load += new System.EventHandler(this.ctlCreateProjectPurchaseOrders_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCreatePOs)).EndInit();
            this.layoutControlCreatePOs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCreateProjectPOs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCreateProjectPOs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupGenerateBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForceOnePerVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInitalsToEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPMInitials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSalespersonInitials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialInstructions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipAttn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSendOn.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSendOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedShipDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedShipDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCostToOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarkFor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipVia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMarkFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMarkFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSpecialInstructions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpecialInstructions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPOInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCostToOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqShipDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSendPOOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipVia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemForceOnePerVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupItemsForPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGenerateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGenerateBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInitials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPMInitials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalespersonInitials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddToEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupShipTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipToInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipToAttn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidator)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControlCreatePOs;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.DateEdit dtSendOn;
        private DevExpress.XtraEditors.DateEdit dtRequestedShipDate;
        private DevExpress.XtraEditors.LookUpEdit cboCostToOrder;
        private DevExpress.XtraEditors.LookUpEdit cboOrder;
        private DevExpress.XtraEditors.MemoEdit txtShipTo;
        private DevExpress.XtraEditors.LookUpEdit cboShipTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShipTo;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShipToInfo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCostToOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReqShipDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSendPOOn;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShipVia;
        private DevExpress.XtraEditors.TextEdit txtShipAttn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupShipTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShipToAttn;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker11;
        private DevExpress.XtraEditors.MemoEdit txtMarkFor;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMarkFor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMarkFor;
        private DevExpress.XtraEditors.MemoEdit txtSpecialInstructions;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSpecialInstructions;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSpecialInstructions;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckEdit chkPMInitials;
        private DevExpress.XtraEditors.CheckEdit chkSalespersonInitials;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSalespersonInitials;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPMInitials;
        private DevExpress.XtraEditors.RadioGroup radioGroupGenerateBy;
        private DevExpress.XtraEditors.SimpleButton btnCreatePOs;
        private DevExpress.XtraEditors.CheckEdit chkForceOnePerVendor;
        private DevExpress.XtraEditors.CheckEdit chkInitalsToEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddToEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemForceOnePerVendor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGenerateBy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupInitials;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPOInfo;
        private DevExpress.XtraGrid.GridControl gridCreateProjectPOs;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCreateProjectPOs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatePOItemsID;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatePOItemsPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatePOItemsDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatePOItemsVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatePOItemsOption;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatePOItemsPhase;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatePOItemsBOM;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatePOItemsPartsCategory;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupItemsForPO;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupGenerateFrom;
        private DevExpress.XtraEditors.ComboBoxEdit cboShipVia;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidator;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatePOItemsOptionSort;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatePOItemsPhaseSort;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatePOItemsPartSort;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatePOItemsProductType;
    }
}
