using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace mirevik
{
    public partial class ctlBOMParts : DevExpress.XtraEditors.XtraUserControl
    {
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponentPart4()
        {
            EditorButtonImageOptions b = new EditorButtonImageOptions();
            SerializableAppearanceObject c = new SerializableAppearanceObject();
            SerializableAppearanceObject d = new SerializableAppearanceObject();
            SerializableAppearanceObject e = new SerializableAppearanceObject();
            SerializableAppearanceObject f = new SerializableAppearanceObject();
            DevExpress.XtraSpellChecker.OptionsSpelling g = new DevExpress.XtraSpellChecker.OptionsSpelling();
            txtPhaseGridInstallationDays.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {  new EditorButton(ButtonPredefines.Combo) });
            txtPhaseGridInstallationDays.Name = "txtPhaseGridInstallationDays";
            // 
            // colPhasesInstallersPerDay
            // 
            colPhasesInstallersPerDay.Caption = "Est Installers Per Day";
            colPhasesInstallersPerDay.ColumnEdit = txtPhaseGridInstallersPerDay;
            colPhasesInstallersPerDay.FieldName = "InstallersPerDay";
            colPhasesInstallersPerDay.MinWidth = 35;
            colPhasesInstallersPerDay.Name = "colPhasesInstallersPerDay";
            colPhasesInstallersPerDay.Visible = true;
            colPhasesInstallersPerDay.VisibleIndex = 17;
            colPhasesInstallersPerDay.Width = 131;
            // 
            // txtPhaseGridInstallersPerDay
            // 
            txtPhaseGridInstallersPerDay.AllowMouseWheel = false;
            txtPhaseGridInstallersPerDay.AutoHeight = false;
            txtPhaseGridInstallersPerDay.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {  new EditorButton(ButtonPredefines.Combo) });
            txtPhaseGridInstallersPerDay.Name = "txtPhaseGridInstallersPerDay";
            // 
            // gridTemplateOptions
            // 
            gridTemplateOptions.Dock = DockStyle.Fill;
            gridTemplateOptions.Location = new System.Drawing.Point(0, 0);
            gridTemplateOptions.Margin = new Padding(4, 4, 4, 4);
            gridTemplateOptions.Name = "gridTemplateOptions";
            gridTemplateOptions.Size = new System.Drawing.Size(629, 323);
            // 
            // gridTemplateOptions.SplitContainer
            // 
            gridTemplateOptions.SplitContainer.Collapsed = true;
            gridTemplateOptions.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateOptions.SplitContainer.Dock = DockStyle.Fill;
            gridTemplateOptions.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateOptions.SplitContainer.Margin = new Padding(5, 5, 5, 5);
            gridTemplateOptions.SplitContainer.Name = "SplitContainer";
            gridTemplateOptions.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridTemplateOptions.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateOptions.SplitContainer.Panel2
            // 
            gridTemplateOptions.SplitContainer.Panel2.Controls.Add(gridBOMOptions);
            gridTemplateOptions.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateOptions.SplitContainer.Size = new System.Drawing.Size(629, 323);
            gridTemplateOptions.SplitContainer.SplitterPosition = 412;
            gridTemplateOptions.SplitContainer.TabIndex = 1;
            gridTemplateOptions.TabIndex = 8;
            // 
            // gridBOMOptions
            // 
            gridBOMOptions.Dock = DockStyle.Fill;
            gridBOMOptions.Location = new System.Drawing.Point(0, 0);
            gridBOMOptions.MainView = viewBOMOptions;
            gridBOMOptions.Margin = new Padding(4);
            gridBOMOptions.Name = "gridBOMOptions";
            gridBOMOptions.RepositoryItems.AddRange(new RepositoryItem[] {  txtGridHTMLOptionDescription, txtOptionsGridMargin, txtOptionsGridMarkup, txtGridOptionMFGDiscount, txtOptionsGridDiscount, txtOptionsGridDescription });
            gridBOMOptions.Size = new System.Drawing.Size(611, 323);
            gridBOMOptions.TabIndex = 0;
            gridBOMOptions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {  viewBOMOptions });
            // 
            // viewBOMOptions
            // 
            viewBOMOptions.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            viewBOMOptions.Appearance.EvenRow.Options.UseBackColor = true;
            viewBOMOptions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {  colOptionsID, colOptionsName, colOptionsCurrent, colOptionsOnQuote, colOptionsCreateDate, colOptionsPricingType, colOptionsDescription, colOptionsDescriptionHTML, colOptionsCreatedBy, colOptionsList, colOptionsCost, colOptionsSell, colOptionsNote, colOptionsMargin, colOptionsDiscount, colOptionsMarkup, colOptionsTax, colOptionsProfit, colOptionsSort, colOptionsOptional, colOptionsMFGDiscount });
            viewBOMOptions.DetailHeight = 408;
            viewBOMOptions.GridControl = gridBOMOptions;
            viewBOMOptions.Name = "viewBOMOptions";
            viewBOMOptions.OptionsDetail.EnableMasterViewMode = false;
            viewBOMOptions.OptionsEditForm.PopupEditFormWidth = 933;
            viewBOMOptions.OptionsFind.AlwaysVisible = true;
            viewBOMOptions.OptionsSelection.EnableAppearanceHideSelection = false;
            viewBOMOptions.OptionsSelection.MultiSelect = true;
            viewBOMOptions.OptionsView.EnableAppearanceEvenRow = true;
            viewBOMOptions.OptionsView.RowAutoHeight = true;
            viewBOMOptions.OptionsView.ShowGroupPanel = false;
            viewBOMOptions.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            viewBOMOptions.PreviewFieldName = "Description";
            viewBOMOptions.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {  new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colOptionsOnQuote, DevExpress.Data.ColumnSortOrder.Descending) });
            viewBOMOptions.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(viewBOMOptions_RowClick);
            viewBOMOptions.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(viewBOMOptions_RowCellStyle);
            viewBOMOptions.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(viewBOMOptions_PopupMenuShowing);
            viewBOMOptions.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(viewBOMOptions_SelectionChanged);
            viewBOMOptions.ShownEditor += new System.EventHandler(viewBOMOptions_ShownEditor);
            viewBOMOptions.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(viewBOMOptions_CellValueChanged);
            viewBOMOptions.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(viewBOMOptions_CustomUnboundColumnData);
            viewBOMOptions.KeyUp += new System.Windows.Forms.KeyEventHandler(viewBOMOptions_KeyUp);
            viewBOMOptions.Click += new System.EventHandler(viewBOMOptions_Click);
            viewBOMOptions.DoubleClick += new System.EventHandler(viewBOMOptions_DoubleClick);
            // 
            // colOptionsID
            // 
            colOptionsID.Caption = "ID";
            colOptionsID.FieldName = "ID";
            colOptionsID.MinWidth = 35;
            colOptionsID.Name = "colOptionsID";
            colOptionsID.OptionsColumn.AllowEdit = false;
            colOptionsID.OptionsColumn.ReadOnly = true;
            colOptionsID.Width = 131;
            // 
            // colOptionsName
            // 
            colOptionsName.Caption = "Name";
            colOptionsName.FieldName = "Name";
            colOptionsName.MinWidth = 35;
            colOptionsName.Name = "colOptionsName";
            colOptionsName.Visible = true;
            colOptionsName.VisibleIndex = 2;
            colOptionsName.Width = 261;
            // 
            // colOptionsCurrent
            // 
            colOptionsCurrent.Caption = "Current";
            colOptionsCurrent.FieldName = "Current";
            colOptionsCurrent.MinWidth = 35;
            colOptionsCurrent.Name = "colOptionsCurrent";
            colOptionsCurrent.Visible = true;
            colOptionsCurrent.VisibleIndex = 1;
            colOptionsCurrent.Width = 90;
            // 
            // colOptionsOnQuote
            // 
            colOptionsOnQuote.Caption = "On Quote";
            colOptionsOnQuote.FieldName = "colOptionsOnQuote";
            colOptionsOnQuote.MinWidth = 35;
            colOptionsOnQuote.Name = "colOptionsOnQuote";
            colOptionsOnQuote.UnboundDataType = typeof(bool);
            colOptionsOnQuote.Visible = true;
            colOptionsOnQuote.VisibleIndex = 0;
            colOptionsOnQuote.Width = 134;
            // 
            // colOptionsCreateDate
            // 
            colOptionsCreateDate.Caption = "Create Date";
            colOptionsCreateDate.FieldName = "CreateDate";
            colOptionsCreateDate.MinWidth = 35;
            colOptionsCreateDate.Name = "colOptionsCreateDate";
            colOptionsCreateDate.OptionsColumn.AllowEdit = false;
            colOptionsCreateDate.OptionsColumn.ReadOnly = true;
            colOptionsCreateDate.Visible = true;
            colOptionsCreateDate.VisibleIndex = 14;
            colOptionsCreateDate.Width = 261;
            // 
            // colOptionsPricingType
            // 
            colOptionsPricingType.Caption = "Pricing Type";
            colOptionsPricingType.FieldName = "PricingType";
            colOptionsPricingType.MinWidth = 35;
            colOptionsPricingType.Name = "colOptionsPricingType";
            colOptionsPricingType.Width = 117;
            // 
            // colOptionsDescription
            // 
            colOptionsDescription.Caption = "Description";
            colOptionsDescription.ColumnEdit = txtOptionsGridDescription;
            colOptionsDescription.FieldName = "OptionDescription";
            colOptionsDescription.MinWidth = 35;
            colOptionsDescription.Name = "colOptionsDescription";
            colOptionsDescription.Visible = true;
            colOptionsDescription.VisibleIndex = 3;
            colOptionsDescription.Width = 261;
            // 
            // txtOptionsGridDescription
            // 
            txtOptionsGridDescription.Appearance.Options.UseTextOptions = true;
            txtOptionsGridDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            txtOptionsGridDescription.Name = "txtOptionsGridDescription";
            // 
            // colOptionsDescriptionHTML
            // 
            colOptionsDescriptionHTML.AppearanceCell.Options.UseTextOptions = true;
            colOptionsDescriptionHTML.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            colOptionsDescriptionHTML.Caption = "HTML Description";
            colOptionsDescriptionHTML.ColumnEdit = txtGridHTMLOptionDescription;
            colOptionsDescriptionHTML.FieldName = "OptionDescriptionHTML";
            colOptionsDescriptionHTML.MinWidth = 35;
            colOptionsDescriptionHTML.Name = "colOptionsDescriptionHTML";
            colOptionsDescriptionHTML.OptionsColumn.AllowEdit = false;
            colOptionsDescriptionHTML.OptionsColumn.ReadOnly = true;
            colOptionsDescriptionHTML.Width = 117;
            // 
            // txtGridHTMLOptionDescription
            // 
            txtGridHTMLOptionDescription.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            txtGridHTMLOptionDescription.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            txtGridHTMLOptionDescription.Name = "txtGridHTMLOptionDescription";
            txtGridHTMLOptionDescription.ShowCaretInReadOnly = false;
            // 
            // colOptionsCreatedBy
            // 
            colOptionsCreatedBy.Caption = "Created By";
            colOptionsCreatedBy.FieldName = "CreatedBy.FullName";
            colOptionsCreatedBy.MinWidth = 35;
            colOptionsCreatedBy.Name = "colOptionsCreatedBy";
            colOptionsCreatedBy.OptionsColumn.AllowEdit = false;
            colOptionsCreatedBy.OptionsColumn.ReadOnly = true;
            colOptionsCreatedBy.Visible = true;
            colOptionsCreatedBy.VisibleIndex = 13;
            colOptionsCreatedBy.Width = 261;
            // 
            // colOptionsList
            // 
            colOptionsList.Caption = "List";
            colOptionsList.DisplayFormat.FormatString = "C2";
            colOptionsList.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colOptionsList.FieldName = "TotalListPrice";
            colOptionsList.MinWidth = 35;
            colOptionsList.Name = "colOptionsList";
            colOptionsList.OptionsColumn.AllowEdit = false;
            colOptionsList.OptionsColumn.ReadOnly = true;
            colOptionsList.Visible = true;
            colOptionsList.VisibleIndex = 4;
            colOptionsList.Width = 261;
            // 
            // colOptionsCost
            // 
            colOptionsCost.Caption = "Cost";
            colOptionsCost.DisplayFormat.FormatString = "C2";
            colOptionsCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colOptionsCost.FieldName = "TotalCost";
            colOptionsCost.MinWidth = 35;
            colOptionsCost.Name = "colOptionsCost";
            colOptionsCost.OptionsColumn.AllowEdit = false;
            colOptionsCost.OptionsColumn.ReadOnly = true;
            colOptionsCost.Visible = true;
            colOptionsCost.VisibleIndex = 5;
            colOptionsCost.Width = 261;
            // 
            // colOptionsSell
            // 
            colOptionsSell.Caption = "Sell";
            colOptionsSell.DisplayFormat.FormatString = "C2";
            colOptionsSell.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colOptionsSell.FieldName = "colOptionsSell";
            colOptionsSell.MinWidth = 35;
            colOptionsSell.Name = "colOptionsSell";
            colOptionsSell.UnboundDataType = typeof(decimal);
            colOptionsSell.Visible = true;
            colOptionsSell.VisibleIndex = 6;
            colOptionsSell.Width = 367;
            // 
            // colOptionsNote
            // 
            colOptionsNote.Caption = "Note";
            colOptionsNote.FieldName = "Note";
            colOptionsNote.MinWidth = 35;
            colOptionsNote.Name = "colOptionsNote";
            colOptionsNote.Visible = true;
            colOptionsNote.VisibleIndex = 9;
            colOptionsNote.Width = 294;
            // 
            // colOptionsMargin
            // 
            colOptionsMargin.Caption = "Margin";
            colOptionsMargin.ColumnEdit = txtOptionsGridMargin;
            colOptionsMargin.DisplayFormat.FormatString = "P2";
            colOptionsMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colOptionsMargin.FieldName = "colOptionsMargin";
            colOptionsMargin.MinWidth = 35;
            colOptionsMargin.Name = "colOptionsMargin";
            colOptionsMargin.UnboundDataType = typeof(decimal);
            colOptionsMargin.Visible = true;
            colOptionsMargin.VisibleIndex = 10;
            colOptionsMargin.Width = 294;
            // 
            // txtOptionsGridMargin
            // 
            txtOptionsGridMargin.AllowMouseWheel = false;
            txtOptionsGridMargin.AutoHeight = false;
            txtOptionsGridMargin.MaskSettings.Set("mask", "p2");
            txtOptionsGridMargin.Name = "txtOptionsGridMargin";
            txtOptionsGridMargin.UseMaskAsDisplayFormat = true;
            // 
            // colOptionsDiscount
            // 
            colOptionsDiscount.Caption = "Discount";
            colOptionsDiscount.ColumnEdit = txtOptionsGridDiscount;
            colOptionsDiscount.DisplayFormat.FormatString = "P2";
            colOptionsDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colOptionsDiscount.FieldName = "colOptionsDiscount";
            colOptionsDiscount.MinWidth = 35;
            colOptionsDiscount.Name = "colOptionsDiscount";
            colOptionsDiscount.UnboundDataType = typeof(decimal);
            colOptionsDiscount.Visible = true;
            colOptionsDiscount.VisibleIndex = 11;
            colOptionsDiscount.Width = 294;
            // 
            // txtOptionsGridDiscount
            // 
            txtOptionsGridDiscount.AllowMouseWheel = false;
            txtOptionsGridDiscount.AutoHeight = false;
            txtOptionsGridDiscount.DisplayFormat.FormatString = "p";
            txtOptionsGridDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtOptionsGridDiscount.EditFormat.FormatString = "p3";
            txtOptionsGridDiscount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtOptionsGridDiscount.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            txtOptionsGridDiscount.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            txtOptionsGridDiscount.MaskSettings.Set("mask", "\\d{1,3}(\\.\\d{1,4})?(\\s*/\\s*\\d{1,3}(\\.\\d{1,4})?){0,5}");
            txtOptionsGridDiscount.MaskSettings.Set("showPlaceholders", false);
            txtOptionsGridDiscount.Name = "txtOptionsGridDiscount";
            txtOptionsGridDiscount.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(txtOptionsGridDiscount_ParseEditValue);
            // 
            // colOptionsMarkup
            // 
            colOptionsMarkup.Caption = "Markup";
            colOptionsMarkup.ColumnEdit = txtOptionsGridMarkup;
            colOptionsMarkup.DisplayFormat.FormatString = "P2";
            colOptionsMarkup.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colOptionsMarkup.FieldName = "colOptionsMarkup";
            colOptionsMarkup.MinWidth = 35;
            colOptionsMarkup.Name = "colOptionsMarkup";
            colOptionsMarkup.UnboundDataType = typeof(decimal);
            colOptionsMarkup.Visible = true;
            colOptionsMarkup.VisibleIndex = 12;
            colOptionsMarkup.Width = 294;
            // 
            // txtOptionsGridMarkup
            // 
            txtOptionsGridMarkup.AllowMouseWheel = false;
            txtOptionsGridMarkup.AutoHeight = false;
            txtOptionsGridMarkup.MaskSettings.Set("mask", "p2");
            txtOptionsGridMarkup.Name = "txtOptionsGridMarkup";
            txtOptionsGridMarkup.UseMaskAsDisplayFormat = true;
            // 
            // colOptionsTax
            // 
            colOptionsTax.Caption = "Tax";
            colOptionsTax.DisplayFormat.FormatString = "C2";
            colOptionsTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colOptionsTax.FieldName = "TotalTax";
            colOptionsTax.MinWidth = 35;
            colOptionsTax.Name = "colOptionsTax";
            colOptionsTax.OptionsColumn.AllowEdit = false;
            colOptionsTax.Visible = true;
            colOptionsTax.VisibleIndex = 7;
            colOptionsTax.Width = 294;
            // 
            // colOptionsProfit
            // 
            colOptionsProfit.Caption = "Profit";
            colOptionsProfit.DisplayFormat.FormatString = "C2";
            colOptionsProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colOptionsProfit.FieldName = "colOptionsProfit";
            colOptionsProfit.MinWidth = 35;
            colOptionsProfit.Name = "colOptionsProfit";
            colOptionsProfit.OptionsColumn.AllowEdit = false;
            colOptionsProfit.UnboundDataType = typeof(decimal);
            colOptionsProfit.UnboundExpression = "[TotalSellPrice] - [TotalCost]";
            colOptionsProfit.Visible = true;
            colOptionsProfit.VisibleIndex = 8;
            colOptionsProfit.Width = 332;
            // 
            // colOptionsSort
            // 
            colOptionsSort.Caption = "Option Sort";
            colOptionsSort.FieldName = "OptionSort";
            colOptionsSort.MinWidth = 35;
            colOptionsSort.Name = "colOptionsSort";
            colOptionsSort.Visible = true;
            colOptionsSort.VisibleIndex = 15;
            colOptionsSort.Width = 131;
            // 
            // colOptionsOptional
            // 
            colOptionsOptional.Caption = "Optional";
            colOptionsOptional.FieldName = "Optional";
            colOptionsOptional.MinWidth = 35;
            colOptionsOptional.Name = "colOptionsOptional";
            colOptionsOptional.Visible = true;
            colOptionsOptional.VisibleIndex = 16;
            colOptionsOptional.Width = 131;
            // 
            // colOptionsMFGDiscount
            // 
            colOptionsMFGDiscount.Caption = "MFG Discount";
            colOptionsMFGDiscount.ColumnEdit = txtGridOptionMFGDiscount;
            colOptionsMFGDiscount.DisplayFormat.FormatString = "P2";
            colOptionsMFGDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colOptionsMFGDiscount.FieldName = "colOptionsMFGDiscount";
            colOptionsMFGDiscount.MinWidth = 35;
            colOptionsMFGDiscount.Name = "colOptionsMFGDiscount";
            colOptionsMFGDiscount.UnboundDataType = typeof(decimal);
            colOptionsMFGDiscount.Visible = true;
            colOptionsMFGDiscount.VisibleIndex = 17;
            colOptionsMFGDiscount.Width = 131;
            // 
            // txtGridOptionMFGDiscount
            // 
            txtGridOptionMFGDiscount.AllowMouseWheel = false;
            txtGridOptionMFGDiscount.AutoHeight = false;
            txtGridOptionMFGDiscount.DisplayFormat.FormatString = "p";
            txtGridOptionMFGDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtGridOptionMFGDiscount.EditFormat.FormatString = "p3";
            txtGridOptionMFGDiscount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtGridOptionMFGDiscount.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            txtGridOptionMFGDiscount.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            txtGridOptionMFGDiscount.MaskSettings.Set("mask", "\\d{1,3}(\\.\\d{1,4})?(\\s*/\\s*\\d{1,3}(\\.\\d{1,4})?){0,5}");
            txtGridOptionMFGDiscount.MaskSettings.Set("showPlaceholders", false);
            txtGridOptionMFGDiscount.Name = "txtGridOptionMFGDiscount";
            txtGridOptionMFGDiscount.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(txtGridOptionMFGDiscount_ParseEditValue);
            // 
            // pnlSearch
            // 
            pnlSearch.Controls.Add(popupContainerSearch);
            pnlSearch.Location = new System.Drawing.Point(3, 41);
            pnlSearch.Margin = new Padding(4, 4, 4, 4);
            pnlSearch.Name = "pnlSearch";
            pnlSearch.Size = new System.Drawing.Size(1906, 246);
            pnlSearch.TabIndex = 5;
            // 
            // popupContainerSearch
            // 
            popupContainerSearch.Controls.Add(gridTemplateSearch);
            popupContainerSearch.Location = new System.Drawing.Point(0, 3);
            popupContainerSearch.Margin = new Padding(4, 4, 4, 4);
            popupContainerSearch.Name = "popupContainerSearch";
            popupContainerSearch.Size = new System.Drawing.Size(1220, 320);
            popupContainerSearch.TabIndex = 0;
            // 
            // gridTemplateSearch
            // 
            gridTemplateSearch.Dock = DockStyle.Fill;
            gridTemplateSearch.Location = new System.Drawing.Point(0, 0);
            gridTemplateSearch.Margin = new Padding(6, 6, 6, 6);
            gridTemplateSearch.Name = "gridTemplateSearch";
            gridTemplateSearch.Size = new System.Drawing.Size(1220, 320);
            // 
            // gridTemplateSearch.SplitContainer
            // 
            gridTemplateSearch.SplitContainer.Collapsed = true;
            gridTemplateSearch.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateSearch.SplitContainer.Dock = DockStyle.Fill;
            gridTemplateSearch.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateSearch.SplitContainer.Margin = new Padding(6, 6, 6, 6);
            gridTemplateSearch.SplitContainer.Name = "SplitContainer";
            gridTemplateSearch.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridTemplateSearch.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateSearch.SplitContainer.Panel2
            // 
            gridTemplateSearch.SplitContainer.Panel2.Controls.Add(gridSearchBOM);
            gridTemplateSearch.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateSearch.SplitContainer.Size = new System.Drawing.Size(1220, 320);
            gridTemplateSearch.SplitContainer.SplitterPosition = 378;
            gridTemplateSearch.SplitContainer.TabIndex = 1;
            gridTemplateSearch.TabIndex = 0;
            // 
            // gridSearchBOM
            // 
            gridSearchBOM.AllowDrop = true;
            gridSearchBOM.Dock = DockStyle.Fill;
            gridSearchBOM.EmbeddedNavigator.Margin = new Padding(4, 4, 4, 4);
            gridSearchBOM.Location = new System.Drawing.Point(0, 0);
            gridSearchBOM.MainView = viewSearch;
            gridSearchBOM.Margin = new Padding(4, 4, 4, 4);
            gridSearchBOM.Name = "gridSearchBOM";
            gridSearchBOM.Size = new System.Drawing.Size(1202, 320);
            gridSearchBOM.TabIndex = 2;
            gridSearchBOM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {  viewSearch, viewSearchInventory });
            // 
            // viewSearch
            // 
            viewSearch.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            viewSearch.Appearance.EvenRow.Options.UseBackColor = true;
            viewSearch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {  gridviewSearchPartID, gridviewSearchPartNumber, gridviewSearchMFGPartNumber, gridviewSearchDescription, gridviewSearchProductType, gridviewSearchMFGCode, gridviewSearchVendorRef, gridviewSearchPartsCategory, gridviewSearchList, gridviewSearchCost, gridviewSearchSellPrice, gridviewSearchVendor, gridviewSearchQtyFactor });
            viewSearch.DetailHeight = 512;
            viewSearch.GridControl = gridSearchBOM;
            viewSearch.Name = "viewSearch";
            viewSearch.OptionsBehavior.Editable = false;
            viewSearch.OptionsBehavior.ReadOnly = true;
            viewSearch.OptionsCustomization.AllowRowSizing = true;
            viewSearch.OptionsEditForm.PopupEditFormWidth = 1200;
            viewSearch.OptionsFind.AlwaysVisible = true;
            viewSearch.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            viewSearch.OptionsMenu.EnableGroupRowMenu = true;
            viewSearch.OptionsMenu.ShowConditionalFormattingItem = true;
            viewSearch.OptionsMenu.ShowFooterItem = true;
            viewSearch.OptionsMenu.ShowGroupSummaryEditorItem = true;
            viewSearch.OptionsSelection.EnableAppearanceHideSelection = false;
            viewSearch.OptionsSelection.MultiSelect = true;
            viewSearch.OptionsView.AllowHtmlDrawHeaders = true;
            viewSearch.OptionsView.EnableAppearanceEvenRow = true;
            viewSearch.OptionsView.ShowGroupedColumns = true;
            viewSearch.OptionsView.ShowGroupPanel = false;
            viewSearch.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            viewSearch.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            viewSearch.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(viewSearch_RowCellStyle);
            viewSearch.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(viewSearch_CustomColumnDisplayText);
            viewSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(viewSearch_KeyDown);
            viewSearch.MouseDown += new System.Windows.Forms.MouseEventHandler(viewSearch_MouseDown);
            viewSearch.MouseMove += new System.Windows.Forms.MouseEventHandler(viewSearch_MouseMove);
            viewSearch.DoubleClick += new System.EventHandler(viewSearch_DoubleClick);
            // 
            // gridviewSearchPartID
            // 
            gridviewSearchPartID.Caption = "ID";
            gridviewSearchPartID.FieldName = "ID";
            gridviewSearchPartID.MinWidth = 30;
            gridviewSearchPartID.Name = "gridviewSearchPartID";
            gridviewSearchPartID.Width = 46;
            // 
            // gridviewSearchPartNumber
            // 
            gridviewSearchPartNumber.AppearanceCell.Options.UseTextOptions = true;
            gridviewSearchPartNumber.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            gridviewSearchPartNumber.Caption = "Part Number";
            gridviewSearchPartNumber.FieldName = "PartNumber";
            gridviewSearchPartNumber.MinWidth = 30;
            gridviewSearchPartNumber.Name = "gridviewSearchPartNumber";
            gridviewSearchPartNumber.Visible = true;
            gridviewSearchPartNumber.VisibleIndex = 0;
            gridviewSearchPartNumber.Width = 108;
            // 
            // gridviewSearchMFGPartNumber
            // 
            gridviewSearchMFGPartNumber.AppearanceCell.Options.UseTextOptions = true;
            gridviewSearchMFGPartNumber.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            gridviewSearchMFGPartNumber.Caption = "MFG Part Number";
            gridviewSearchMFGPartNumber.FieldName = "MFGPartNumber";
            gridviewSearchMFGPartNumber.MinWidth = 30;
            gridviewSearchMFGPartNumber.Name = "gridviewSearchMFGPartNumber";
            gridviewSearchMFGPartNumber.Visible = true;
            gridviewSearchMFGPartNumber.VisibleIndex = 1;
            gridviewSearchMFGPartNumber.Width = 108;
            // 
            // gridviewSearchDescription
            // 
            gridviewSearchDescription.AppearanceCell.Options.UseTextOptions = true;
            gridviewSearchDescription.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            gridviewSearchDescription.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            gridviewSearchDescription.Caption = "Description";
            gridviewSearchDescription.FieldName = "Description";
            gridviewSearchDescription.MinWidth = 30;
            gridviewSearchDescription.Name = "gridviewSearchDescription";
            gridviewSearchDescription.Visible = true;
            gridviewSearchDescription.VisibleIndex = 2;
            gridviewSearchDescription.Width = 108;
            // 
            // gridviewSearchProductType
            // 
            gridviewSearchProductType.AppearanceCell.Options.UseTextOptions = true;
            gridviewSearchProductType.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            gridviewSearchProductType.Caption = "Product Type";
            gridviewSearchProductType.FieldName = "ProductType";
            gridviewSearchProductType.MinWidth = 30;
            gridviewSearchProductType.Name = "gridviewSearchProductType";
            gridviewSearchProductType.Visible = true;
            gridviewSearchProductType.VisibleIndex = 4;
            gridviewSearchProductType.Width = 108;
            // 
            // gridviewSearchMFGCode
            // 
            gridviewSearchMFGCode.AppearanceCell.Options.UseTextOptions = true;
            gridviewSearchMFGCode.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            gridviewSearchMFGCode.Caption = "CAT Code";
            gridviewSearchMFGCode.FieldName = "MFGCode";
            gridviewSearchMFGCode.MinWidth = 30;
            gridviewSearchMFGCode.Name = "gridviewSearchMFGCode";
            gridviewSearchMFGCode.Visible = true;
            gridviewSearchMFGCode.VisibleIndex = 6;
            gridviewSearchMFGCode.Width = 108;
            // 
            // gridviewSearchVendorRef
            // 
            gridviewSearchVendorRef.AppearanceCell.Options.UseTextOptions = true;
            gridviewSearchVendorRef.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            gridviewSearchVendorRef.Caption = "MFG Ref";
            gridviewSearchVendorRef.FieldName = "VendorRef";
            gridviewSearchVendorRef.MinWidth = 30;
            gridviewSearchVendorRef.Name = "gridviewSearchVendorRef";
            gridviewSearchVendorRef.Visible = true;
            gridviewSearchVendorRef.VisibleIndex = 7;
            gridviewSearchVendorRef.Width = 108;
            // 
            // gridviewSearchPartsCategory
            // 
            gridviewSearchPartsCategory.AppearanceCell.Options.UseTextOptions = true;
            gridviewSearchPartsCategory.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            gridviewSearchPartsCategory.Caption = "Parts Category";
            gridviewSearchPartsCategory.FieldName = "PartsCategory";
            gridviewSearchPartsCategory.MinWidth = 30;
            gridviewSearchPartsCategory.Name = "gridviewSearchPartsCategory";
            gridviewSearchPartsCategory.Visible = true;
            gridviewSearchPartsCategory.VisibleIndex = 5;
            gridviewSearchPartsCategory.Width = 108;
            // 
            // gridviewSearchList
            // 
            gridviewSearchList.Caption = "List";
            gridviewSearchList.FieldName = "List";
            gridviewSearchList.MinWidth = 30;
            gridviewSearchList.Name = "gridviewSearchList";
            gridviewSearchList.Visible = true;
            gridviewSearchList.VisibleIndex = 8;
            gridviewSearchList.Width = 108;
            // 
            // gridviewSearchCost
            // 
            gridviewSearchCost.Caption = "Cost";
            gridviewSearchCost.FieldName = "Cost";
            gridviewSearchCost.MinWidth = 30;
            gridviewSearchCost.Name = "gridviewSearchCost";
            gridviewSearchCost.Visible = true;
            gridviewSearchCost.VisibleIndex = 10;
            gridviewSearchCost.Width = 108;
            // 
            // gridviewSearchSellPrice
            // 
            gridviewSearchSellPrice.Caption = "Sell Price";
            gridviewSearchSellPrice.FieldName = "SellPrice";
            gridviewSearchSellPrice.MinWidth = 30;
            gridviewSearchSellPrice.Name = "gridviewSearchSellPrice";
            gridviewSearchSellPrice.Visible = true;
            gridviewSearchSellPrice.VisibleIndex = 9;
            gridviewSearchSellPrice.Width = 108;
            // 
            // gridviewSearchVendor
            // 
            gridviewSearchVendor.AppearanceCell.Options.UseTextOptions = true;
            gridviewSearchVendor.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            gridviewSearchVendor.Caption = "Vendor";
            gridviewSearchVendor.FieldName = "VendorID";
            gridviewSearchVendor.MinWidth = 30;
            gridviewSearchVendor.Name = "gridviewSearchVendor";
            gridviewSearchVendor.Visible = true;
            gridviewSearchVendor.VisibleIndex = 3;
            gridviewSearchVendor.Width = 123;
            // 
            // gridviewSearchQtyFactor
            // 
            gridviewSearchQtyFactor.Caption = "Qty Factor";
            gridviewSearchQtyFactor.DisplayFormat.FormatString = "N2";
            gridviewSearchQtyFactor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridviewSearchQtyFactor.FieldName = "QtyMultiplyFactor";
            gridviewSearchQtyFactor.MinWidth = 30;
            gridviewSearchQtyFactor.Name = "gridviewSearchQtyFactor";
            gridviewSearchQtyFactor.OptionsColumn.AllowEdit = false;
            gridviewSearchQtyFactor.OptionsColumn.ReadOnly = true;
            gridviewSearchQtyFactor.Visible = true;
            gridviewSearchQtyFactor.VisibleIndex = 11;
            gridviewSearchQtyFactor.Width = 112;
            // 
            // viewSearchInventory
            // 
            viewSearchInventory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {  searchInvViewAvailable, searchInvViewUOM, searchInvViewVendor, searchInvViewWarehouse, searchInvViewInvWarehouseID, searchInvViewPartID, searchInvViewPartNumber, searchInvViewProductType, searchInvViewPartsCategory, searchInvViewBasePicture, searchInvViewMFGCode, searchInvViewVendorRef, searchInvViewProductLine, searchInvViewManufacturer });
            viewSearchInventory.DetailHeight = 512;
            viewSearchInventory.GridControl = gridSearchBOM;
            viewSearchInventory.Name = "viewSearchInventory";
            viewSearchInventory.OptionsBehavior.Editable = false;
            viewSearchInventory.OptionsBehavior.ReadOnly = true;
            viewSearchInventory.OptionsDetail.EnableMasterViewMode = false;
            viewSearchInventory.OptionsEditForm.PopupEditFormWidth = 1200;
            viewSearchInventory.OptionsFind.AlwaysVisible = true;
            viewSearchInventory.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            viewSearchInventory.OptionsSelection.MultiSelect = true;
            viewSearchInventory.OptionsView.ShowGroupedColumns = true;
            viewSearchInventory.OptionsView.ShowGroupPanel = false;
            viewSearchInventory.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            viewSearchInventory.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(viewSearchInventory_CustomColumnDisplayText);
            viewSearchInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(viewSearchInventory_KeyDown);
            viewSearchInventory.MouseDown += new System.Windows.Forms.MouseEventHandler(viewSearch_MouseDown);
            viewSearchInventory.MouseMove += new System.Windows.Forms.MouseEventHandler(viewSearch_MouseMove);
            viewSearchInventory.DoubleClick += new System.EventHandler(viewSearchInventory_DoubleClick);
            // 
            // searchInvViewAvailable
            // 
            searchInvViewAvailable.Caption = "Available";
            searchInvViewAvailable.FieldName = "Available";
            searchInvViewAvailable.MinWidth = 30;
            searchInvViewAvailable.Name = "searchInvViewAvailable";
            searchInvViewAvailable.Visible = true;
            searchInvViewAvailable.VisibleIndex = 0;
            searchInvViewAvailable.Width = 82;
            // 
            // searchInvViewUOM
            // 
            searchInvViewUOM.Caption = "UOM";
            searchInvViewUOM.FieldName = "MasterPart.UnitOfMeasure";
            searchInvViewUOM.MinWidth = 30;
            searchInvViewUOM.Name = "searchInvViewUOM";
            searchInvViewUOM.Visible = true;
            searchInvViewUOM.VisibleIndex = 6;
            searchInvViewUOM.Width = 142;
            // 
            // searchInvViewVendor
            // 
            searchInvViewVendor.Caption = "Vendor";
            searchInvViewVendor.FieldName = "VendorID";
            searchInvViewVendor.MinWidth = 30;
            searchInvViewVendor.Name = "searchInvViewVendor";
            searchInvViewVendor.Visible = true;
            searchInvViewVendor.VisibleIndex = 3;
            searchInvViewVendor.Width = 142;
            // 
            // searchInvViewWarehouse
            // 
            searchInvViewWarehouse.Caption = "Warehouse";
            searchInvViewWarehouse.FieldName = "Warehouse.Name";
            searchInvViewWarehouse.MinWidth = 30;
            searchInvViewWarehouse.Name = "searchInvViewWarehouse";
            searchInvViewWarehouse.Visible = true;
            searchInvViewWarehouse.VisibleIndex = 7;
            searchInvViewWarehouse.Width = 142;
            // 
            // searchInvViewInvWarehouseID
            // 
            searchInvViewInvWarehouseID.Caption = "Warehouse ID";
            searchInvViewInvWarehouseID.FieldName = "Warehouse.ID";
            searchInvViewInvWarehouseID.MinWidth = 30;
            searchInvViewInvWarehouseID.Name = "searchInvViewInvWarehouseID";
            searchInvViewInvWarehouseID.Width = 112;
            // 
            // searchInvViewPartID
            // 
            searchInvViewPartID.Caption = "Part ID";
            searchInvViewPartID.FieldName = "PartId";
            searchInvViewPartID.MinWidth = 30;
            searchInvViewPartID.Name = "searchInvViewPartID";
            searchInvViewPartID.Width = 112;
            // 
            // searchInvViewPartNumber
            // 
            searchInvViewPartNumber.Caption = "Part Number";
            searchInvViewPartNumber.FieldName = "MasterPart.PartNumber";
            searchInvViewPartNumber.MinWidth = 30;
            searchInvViewPartNumber.Name = "searchInvViewPartNumber";
            searchInvViewPartNumber.Visible = true;
            searchInvViewPartNumber.VisibleIndex = 1;
            searchInvViewPartNumber.Width = 142;
            // 
            // searchInvViewProductType
            // 
            searchInvViewProductType.Caption = "Product Type";
            searchInvViewProductType.FieldName = "MasterPart.ProductType";
            searchInvViewProductType.MinWidth = 30;
            searchInvViewProductType.Name = "searchInvViewProductType";
            searchInvViewProductType.Visible = true;
            searchInvViewProductType.VisibleIndex = 4;
            searchInvViewProductType.Width = 142;
            // 
            // searchInvViewPartsCategory
            // 
            searchInvViewPartsCategory.Caption = "Parts Category";
            searchInvViewPartsCategory.FieldName = "MasterPart.PartsCategory";
            searchInvViewPartsCategory.MinWidth = 30;
            searchInvViewPartsCategory.Name = "searchInvViewPartsCategory";
            searchInvViewPartsCategory.Visible = true;
            searchInvViewPartsCategory.VisibleIndex = 5;
            searchInvViewPartsCategory.Width = 142;
            // 
            // searchInvViewBasePicture
            // 
            searchInvViewBasePicture.Caption = "Picture";
            searchInvViewBasePicture.FieldName = "MasterPart.PartPicture.PartPictureSmall";
            searchInvViewBasePicture.MinWidth = 30;
            searchInvViewBasePicture.Name = "searchInvViewBasePicture";
            searchInvViewBasePicture.Visible = true;
            searchInvViewBasePicture.VisibleIndex = 2;
            searchInvViewBasePicture.Width = 142;
            // 
            // searchInvViewMFGCode
            // 
            searchInvViewMFGCode.Caption = "MFG Code";
            searchInvViewMFGCode.FieldName = "MasterPart.MFGCode";
            searchInvViewMFGCode.MinWidth = 30;
            searchInvViewMFGCode.Name = "searchInvViewMFGCode";
            searchInvViewMFGCode.Visible = true;
            searchInvViewMFGCode.VisibleIndex = 10;
            searchInvViewMFGCode.Width = 142;
            // 
            // searchInvViewVendorRef
            // 
            searchInvViewVendorRef.Caption = "Vendor Ref";
            searchInvViewVendorRef.FieldName = "MasterPart.VendorRef";
            searchInvViewVendorRef.MinWidth = 30;
            searchInvViewVendorRef.Name = "searchInvViewVendorRef";
            searchInvViewVendorRef.Visible = true;
            searchInvViewVendorRef.VisibleIndex = 11;
            searchInvViewVendorRef.Width = 174;
            // 
            // searchInvViewProductLine
            // 
            searchInvViewProductLine.Caption = "Product Line";
            searchInvViewProductLine.FieldName = "MasterPart.ProductLine";
            searchInvViewProductLine.MinWidth = 30;
            searchInvViewProductLine.Name = "searchInvViewProductLine";
            searchInvViewProductLine.Visible = true;
            searchInvViewProductLine.VisibleIndex = 8;
            searchInvViewProductLine.Width = 142;
            // 
            // searchInvViewManufacturer
            // 
            searchInvViewManufacturer.Caption = "Manufacturer";
            searchInvViewManufacturer.FieldName = "MasterPart.Manufacturer";
            searchInvViewManufacturer.MinWidth = 30;
            searchInvViewManufacturer.Name = "searchInvViewManufacturer";
            searchInvViewManufacturer.Visible = true;
            searchInvViewManufacturer.VisibleIndex = 9;
            searchInvViewManufacturer.Width = 142;
            // 
            // cboSearch
            // 
            cboSearch.EditValue = "Search For Parts";
            cboSearch.Location = new System.Drawing.Point(515, 3);
            cboSearch.Margin = new Padding(4, 4, 4, 4);
            cboSearch.Name = "cboSearch";
            // 
            // cboSearch.Properties
            // 
            cboSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {  new EditorButton(ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Plus, "", -1, true, true, false, b, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), c, d, e, f, "", "btnAddFromSearch", null, DevExpress.Utils.ToolTipAnchor.Default) });
            cboSearch.Properties.PopupControl = popupContainerSearch;
            cboSearch.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            cboSearch.Size = new System.Drawing.Size(1394, 32);
            cboSearch.StyleController = layoutControlBOMParts;
            cboSearch.TabIndex = 4;
            cboSearch.Popup += new System.EventHandler(cboSearch_Popup);
            cboSearch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(cboSearch_ButtonClick);
            // 
            // layoutControlBOMParts
            // 
            layoutControlBOMParts.Controls.Add(gridTemplateParts);
            layoutControlBOMParts.Controls.Add(txtQty);
            layoutControlBOMParts.Controls.Add(pnlSearch);
            layoutControlBOMParts.Controls.Add(cboSearch);
            layoutControlBOMParts.Controls.Add(cboSearchFrom);
            layoutControlBOMParts.Dock = DockStyle.Fill;
            layoutControlBOMParts.Location = new System.Drawing.Point(0, 0);
            layoutControlBOMParts.Margin = new Padding(0, 0, 0, 0);
            layoutControlBOMParts.Name = "layoutControlBOMParts";
            layoutControlBOMParts.Root = layoutGroupParts;
            layoutControlBOMParts.Size = new System.Drawing.Size(1912, 648);
            layoutControlBOMParts.TabIndex = 0;
            layoutControlBOMParts.Text = "layoutControl1";
            // 
            // gridTemplateParts
            // 
            gridTemplateParts.Location = new System.Drawing.Point(3, 293);
            gridTemplateParts.Margin = new Padding(6, 6, 6, 6);
            gridTemplateParts.Name = "gridTemplateParts";
            gridTemplateParts.Size = new System.Drawing.Size(1906, 352);
            // 
            // gridTemplateParts.SplitContainer
            // 
            gridTemplateParts.SplitContainer.Collapsed = true;
            gridTemplateParts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateParts.SplitContainer.Dock = DockStyle.Fill;
            gridTemplateParts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateParts.SplitContainer.Margin = new Padding(6, 6, 6, 6);
            gridTemplateParts.SplitContainer.Name = "SplitContainer";
            gridTemplateParts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridTemplateParts.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateParts.SplitContainer.Panel2
            // 
            gridTemplateParts.SplitContainer.Panel2.Controls.Add(gridBOMParts);
            gridTemplateParts.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateParts.SplitContainer.Size = new System.Drawing.Size(1906, 352);
            gridTemplateParts.SplitContainer.SplitterPosition = 378;
            gridTemplateParts.SplitContainer.TabIndex = 1;
            gridTemplateParts.TabIndex = 6;
            // 
            // txtQty
            // 
            txtQty.EditValue = "1";
            txtQty.Location = new System.Drawing.Point(110, 3);
            txtQty.Margin = new Padding(0, 0, 0, 0);
            txtQty.MaximumSize = new System.Drawing.Size(75, 32);
            txtQty.Name = "txtQty";
            txtQty.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtQty.Properties.MaskSettings.Set("mask", "d");
            txtQty.Properties.NullText = "1";
            spellChecker1.SetShowSpellCheckMenu(txtQty, true);
            txtQty.Size = new System.Drawing.Size(75, 32);
            spellChecker1.SetSpellCheckerOptions(txtQty, g);
            txtQty.StyleController = layoutControlBOMParts;
            txtQty.TabIndex = 2;
            // 
            // cboSearchFrom
            // 
            cboSearchFrom.EditValue = "";
            cboSearchFrom.Location = new System.Drawing.Point(298, 3);
            cboSearchFrom.Margin = new Padding(4, 4, 4, 4);
            cboSearchFrom.MaximumSize = new System.Drawing.Size(140, 32);
            cboSearchFrom.Name = "cboSearchFrom";
            cboSearchFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {  new EditorButton(ButtonPredefines.Combo) });
            cboSearchFrom.Properties.Items.AddRange(new object[] {  "All Parts", "Catalog", "Favorites", "Inventory", "Library" });
            cboSearchFrom.Size = new System.Drawing.Size(104, 32);
            cboSearchFrom.StyleController = layoutControlBOMParts;
            cboSearchFrom.TabIndex = 3;
            cboSearchFrom.EditValueChanged += new System.EventHandler(cboSearchFrom_EditValueChanged);
            // 
            // layoutGroupParts
            // 
            layoutGroupParts.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupParts.GroupBordersVisible = false;
            layoutGroupParts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {  layoutItemQty, layoutItemSearchFrom, layoutItemSearch, layoutItemSearchGrid, layoutItemGrid });
            layoutGroupParts.Name = "layoutGroupParts";
            layoutGroupParts.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupParts.Size = new System.Drawing.Size(1912, 648);
            layoutGroupParts.TextVisible = false;
            // 
            // layoutItemQty
            // 
            layoutItemQty.Control = txtQty;
            layoutItemQty.Location = new System.Drawing.Point(0, 0);
            layoutItemQty.Name = "layoutItemQty";
            layoutItemQty.Size = new System.Drawing.Size(188, 38);
            layoutItemQty.Text = "Qty";
            layoutItemQty.TextSize = new System.Drawing.Size(89, 19);
            // 
            // layoutItemSearchFrom
            // 
            layoutItemSearchFrom.Control = cboSearchFrom;
            layoutItemSearchFrom.Location = new System.Drawing.Point(188, 0);
            layoutItemSearchFrom.Name = "layoutItemSearchFrom";
            layoutItemSearchFrom.Size = new System.Drawing.Size(217, 38);
            layoutItemSearchFrom.Text = "Search From";
            layoutItemSearchFrom.TextSize = new System.Drawing.Size(89, 19);
        }
    }
}
