using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.XtraEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;

namespace mirevik
{
	public partial class ctlBOMParts : DevExpress.XtraEditors.XtraUserControl
	{
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponentPart3()
		{
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtGridVendorComm.MaskSettings).Set("mask", "P2");
			txtGridVendorComm.MaxLength = 5;
			txtGridVendorComm.Name = "txtGridVendorComm";
			txtGridVendorComm.UseMaskAsDisplayFormat = true;

			// 
			// viewPartsOrderID
			// 
			viewPartsOrderID.Caption = "Order ID";
			viewPartsOrderID.FieldName = "OrderID";
			viewPartsOrderID.MinWidth = 30;
			viewPartsOrderID.Name = "viewPartsOrderID";
			viewPartsOrderID.OptionsColumn.AllowEdit = false;
			viewPartsOrderID.OptionsColumn.ReadOnly = true;
			viewPartsOrderID.Visible = true;
			viewPartsOrderID.VisibleIndex = 19;
			viewPartsOrderID.Width = 112;
			// 
			// colPartsPhaseName
			// 
			colPartsPhaseName.Caption = "Phase";
			colPartsPhaseName.FieldName = "colPartsPhaseName";
			colPartsPhaseName.MinWidth = 30;
			colPartsPhaseName.Name = "colPartsPhaseName";
			colPartsPhaseName.OptionsColumn.AllowEdit = false;
			colPartsPhaseName.OptionsColumn.ReadOnly = true;
			colPartsPhaseName.UnboundDataType = typeof(string);
			colPartsPhaseName.Visible = true;
			colPartsPhaseName.VisibleIndex = 20;
			colPartsPhaseName.Width = 112;
			// 
			// viewPartsSN
			// 
			viewPartsSN.Caption = "Special #";
			viewPartsSN.FieldName = "SIFPart.SN";
			viewPartsSN.MinWidth = 30;
			viewPartsSN.Name = "viewPartsSN";
			viewPartsSN.Visible = true;
			viewPartsSN.VisibleIndex = 21;
			viewPartsSN.Width = 112;
			// 
			// viewPartsNE
			// 
			viewPartsNE.Caption = "Report Note";
			viewPartsNE.FieldName = "SIFPart.NE";
			viewPartsNE.MinWidth = 30;
			viewPartsNE.Name = "viewPartsNE";
			viewPartsNE.Visible = true;
			viewPartsNE.VisibleIndex = 22;
			viewPartsNE.Width = 112;
			// 
			// viewPartsNL
			// 
			viewPartsNL.Caption = "SIF Note";
			viewPartsNL.FieldName = "SIFPart.NL";
			viewPartsNL.MinWidth = 30;
			viewPartsNL.Name = "viewPartsNL";
			viewPartsNL.Visible = true;
			viewPartsNL.VisibleIndex = 23;
			viewPartsNL.Width = 112;
			// 
			// viewPartsManufacturer
			// 
			viewPartsManufacturer.Caption = "Manufacturer";
			viewPartsManufacturer.FieldName = "MasterPart.Manufacturer";
			viewPartsManufacturer.MinWidth = 30;
			viewPartsManufacturer.Name = "viewPartsManufacturer";
			viewPartsManufacturer.OptionsColumn.AllowEdit = false;
			viewPartsManufacturer.OptionsColumn.ReadOnly = true;
			viewPartsManufacturer.Visible = true;
			viewPartsManufacturer.VisibleIndex = 24;
			viewPartsManufacturer.Width = 112;
			// 
			// viewPartsTG
			// 
			viewPartsTG.Caption = "TG";
			viewPartsTG.FieldName = "SIFPart.TG";
			viewPartsTG.MinWidth = 30;
			viewPartsTG.Name = "viewPartsTG";
			viewPartsTG.Visible = true;
			viewPartsTG.VisibleIndex = 25;
			viewPartsTG.Width = 112;
			// 
			// viewPartsLeadTime
			// 
			viewPartsLeadTime.Caption = "Lead Time";
			viewPartsLeadTime.FieldName = "LeadTime";
			viewPartsLeadTime.MinWidth = 30;
			viewPartsLeadTime.Name = "viewPartsLeadTime";
			viewPartsLeadTime.OptionsColumn.AllowEdit = false;
			viewPartsLeadTime.Visible = true;
			viewPartsLeadTime.VisibleIndex = 26;
			viewPartsLeadTime.Width = 112;
			// 
			// viewPartsLeadTimeDescription
			// 
			viewPartsLeadTimeDescription.Caption = "Lead Time Description";
			viewPartsLeadTimeDescription.FieldName = "LeadTimeDescription";
			viewPartsLeadTimeDescription.MinWidth = 30;
			viewPartsLeadTimeDescription.Name = "viewPartsLeadTimeDescription";
			viewPartsLeadTimeDescription.OptionsColumn.AllowEdit = false;
			viewPartsLeadTimeDescription.Visible = true;
			viewPartsLeadTimeDescription.VisibleIndex = 27;
			viewPartsLeadTimeDescription.Width = 112;
			// 
			// viewPartsMFGError
			// 
			viewPartsMFGError.Caption = "MFG Error";
			viewPartsMFGError.FieldName = "MFGError";
			viewPartsMFGError.MinWidth = 30;
			viewPartsMFGError.Name = "viewPartsMFGError";
			viewPartsMFGError.OptionsColumn.AllowEdit = false;
			viewPartsMFGError.Visible = true;
			viewPartsMFGError.VisibleIndex = 28;
			viewPartsMFGError.Width = 112;
			// 
			// viewPartsMFGDisclaimer
			// 
			viewPartsMFGDisclaimer.Caption = "MFG Disclaimer";
			viewPartsMFGDisclaimer.FieldName = "MFGDisclaimer";
			viewPartsMFGDisclaimer.MinWidth = 30;
			viewPartsMFGDisclaimer.Name = "viewPartsMFGDisclaimer";
			viewPartsMFGDisclaimer.OptionsColumn.AllowEdit = false;
			viewPartsMFGDisclaimer.Visible = true;
			viewPartsMFGDisclaimer.VisibleIndex = 29;
			viewPartsMFGDisclaimer.Width = 112;
			// 
			// viewPartsSquareFootage
			// 
			viewPartsSquareFootage.Caption = "Square Footage";
			viewPartsSquareFootage.ColumnEdit = txtGridPartsSquareFoot;
			viewPartsSquareFootage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			viewPartsSquareFootage.FieldName = "SquareFootage";
			viewPartsSquareFootage.MinWidth = 30;
			viewPartsSquareFootage.Name = "viewPartsSquareFootage";
			viewPartsSquareFootage.Visible = true;
			viewPartsSquareFootage.VisibleIndex = 30;
			viewPartsSquareFootage.Width = 112;
			// 
			// txtGridPartsSquareFoot
			// 
			txtGridPartsSquareFoot.AllowMouseWheel = false;
			txtGridPartsSquareFoot.AutoHeight = false;
			txtGridPartsSquareFoot.EditFormat.FormatString = "n3";
			txtGridPartsSquareFoot.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtGridPartsSquareFoot.Name = "txtGridPartsSquareFoot";
			// 
			// viewPartsSquareFootageAdd
			// 
			viewPartsSquareFootageAdd.Caption = "Square Footage Add";
			viewPartsSquareFootageAdd.ColumnEdit = txtGridPartsSquareFootAdd;
			viewPartsSquareFootageAdd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			viewPartsSquareFootageAdd.FieldName = "SquareFootageAdd";
			viewPartsSquareFootageAdd.MinWidth = 30;
			viewPartsSquareFootageAdd.Name = "viewPartsSquareFootageAdd";
			viewPartsSquareFootageAdd.Visible = true;
			viewPartsSquareFootageAdd.VisibleIndex = 31;
			viewPartsSquareFootageAdd.Width = 112;
			// 
			// txtGridPartsSquareFootAdd
			// 
			txtGridPartsSquareFootAdd.AllowMouseWheel = false;
			txtGridPartsSquareFootAdd.AutoHeight = false;
			txtGridPartsSquareFootAdd.EditFormat.FormatString = "n3";
			txtGridPartsSquareFootAdd.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtGridPartsSquareFootAdd.Name = "txtGridPartsSquareFootAdd";
			// 
			// viewPartsLinealFootageAdd
			// 
			viewPartsLinealFootageAdd.Caption = "Lineal Footage Add";
			viewPartsLinealFootageAdd.ColumnEdit = txtGridPartsLinealFootAdd;
			viewPartsLinealFootageAdd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			viewPartsLinealFootageAdd.FieldName = "LinealFootageAdd";
			viewPartsLinealFootageAdd.MinWidth = 30;
			viewPartsLinealFootageAdd.Name = "viewPartsLinealFootageAdd";
			viewPartsLinealFootageAdd.Visible = true;
			viewPartsLinealFootageAdd.VisibleIndex = 32;
			viewPartsLinealFootageAdd.Width = 112;
			// 
			// txtGridPartsLinealFootAdd
			// 
			txtGridPartsLinealFootAdd.AllowMouseWheel = false;
			txtGridPartsLinealFootAdd.AutoHeight = false;
			txtGridPartsLinealFootAdd.EditFormat.FormatString = "n3";
			txtGridPartsLinealFootAdd.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtGridPartsLinealFootAdd.Name = "txtGridPartsLinealFootAdd";
			// 
			// viewPartsLinealFootage
			// 
			viewPartsLinealFootage.Caption = "Lineal Footage";
			viewPartsLinealFootage.ColumnEdit = txtGridPartsLinealFoot;
			viewPartsLinealFootage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			viewPartsLinealFootage.FieldName = "LinealFootage";
			viewPartsLinealFootage.MinWidth = 30;
			viewPartsLinealFootage.Name = "viewPartsLinealFootage";
			viewPartsLinealFootage.Visible = true;
			viewPartsLinealFootage.VisibleIndex = 33;
			viewPartsLinealFootage.Width = 112;
			// 
			// txtGridPartsLinealFoot
			// 
			txtGridPartsLinealFoot.AllowMouseWheel = false;
			txtGridPartsLinealFoot.AutoHeight = false;
			txtGridPartsLinealFoot.EditFormat.FormatString = "n3";
			txtGridPartsLinealFoot.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtGridPartsLinealFoot.Name = "txtGridPartsLinealFoot";
			// 
			// viewPartsFullPartNumber
			// 
			viewPartsFullPartNumber.Caption = "Full Part Number";
			viewPartsFullPartNumber.FieldName = "FullPartNumber";
			viewPartsFullPartNumber.MinWidth = 30;
			viewPartsFullPartNumber.Name = "viewPartsFullPartNumber";
			viewPartsFullPartNumber.OptionsColumn.AllowEdit = false;
			viewPartsFullPartNumber.Visible = true;
			viewPartsFullPartNumber.VisibleIndex = 34;
			viewPartsFullPartNumber.Width = 112;
			// 
			// viewPartsFullDescription
			// 
			viewPartsFullDescription.AppearanceCell.Options.UseTextOptions = true;
			viewPartsFullDescription.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			viewPartsFullDescription.Caption = "Full Description";
			viewPartsFullDescription.ColumnEdit = txtGridPartsFullDescription;
			viewPartsFullDescription.FieldName = "FullDescription";
			viewPartsFullDescription.MinWidth = 30;
			viewPartsFullDescription.Name = "viewPartsFullDescription";
			viewPartsFullDescription.OptionsColumn.AllowEdit = false;
			viewPartsFullDescription.Visible = true;
			viewPartsFullDescription.VisibleIndex = 35;
			viewPartsFullDescription.Width = 112;
			// 
			// txtGridPartsFullDescription
			// 
			txtGridPartsFullDescription.Appearance.Options.UseTextOptions = true;
			txtGridPartsFullDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			txtGridPartsFullDescription.AppearanceDisabled.Options.UseTextOptions = true;
			txtGridPartsFullDescription.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			txtGridPartsFullDescription.AppearanceFocused.Options.UseTextOptions = true;
			txtGridPartsFullDescription.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			txtGridPartsFullDescription.AppearanceReadOnly.Options.UseTextOptions = true;
			txtGridPartsFullDescription.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			txtGridPartsFullDescription.Name = "txtGridPartsFullDescription";
			// 
			// colPartsBOMName
			// 
			colPartsBOMName.Caption = "BOM";
			colPartsBOMName.FieldName = "colPartsBOMName";
			colPartsBOMName.MinWidth = 30;
			colPartsBOMName.Name = "colPartsBOMName";
			colPartsBOMName.OptionsColumn.AllowEdit = false;
			colPartsBOMName.UnboundDataType = typeof(string);
			colPartsBOMName.Visible = true;
			colPartsBOMName.VisibleIndex = 36;
			colPartsBOMName.Width = 112;
			// 
			// colPartsKitQuantity
			// 
			colPartsKitQuantity.Caption = "Kit Quantity";
			colPartsKitQuantity.FieldName = "KitQuantity";
			colPartsKitQuantity.MinWidth = 30;
			colPartsKitQuantity.Name = "colPartsKitQuantity";
			colPartsKitQuantity.OptionsColumn.AllowEdit = false;
			colPartsKitQuantity.OptionsColumn.ReadOnly = true;
			colPartsKitQuantity.Visible = true;
			colPartsKitQuantity.VisibleIndex = 37;
			colPartsKitQuantity.Width = 112;
			// 
			// colPartsFromInventory
			// 
			colPartsFromInventory.Caption = "From Inventory";
			colPartsFromInventory.FieldName = "FromInventory";
			colPartsFromInventory.MinWidth = 30;
			colPartsFromInventory.Name = "colPartsFromInventory";
			colPartsFromInventory.OptionsColumn.AllowEdit = false;
			colPartsFromInventory.OptionsColumn.ReadOnly = true;
			colPartsFromInventory.Visible = true;
			colPartsFromInventory.VisibleIndex = 38;
			colPartsFromInventory.Width = 112;
			// 
			// colPartsWarehouseID
			// 
			colPartsWarehouseID.Caption = "Warehouse ID";
			colPartsWarehouseID.FieldName = "WarehouseID";
			colPartsWarehouseID.MinWidth = 30;
			colPartsWarehouseID.Name = "colPartsWarehouseID";
			colPartsWarehouseID.OptionsColumn.AllowEdit = false;
			colPartsWarehouseID.OptionsColumn.ReadOnly = true;
			colPartsWarehouseID.Visible = true;
			colPartsWarehouseID.VisibleIndex = 39;
			colPartsWarehouseID.Width = 112;
			// 
			// colPartsCubes
			// 
			colPartsCubes.Caption = "Cubes";
			colPartsCubes.FieldName = "Cubes";
			colPartsCubes.MinWidth = 30;
			colPartsCubes.Name = "colPartsCubes";
			colPartsCubes.Visible = true;
			colPartsCubes.VisibleIndex = 40;
			colPartsCubes.Width = 112;
			// 
			// viewPartsProductLine
			// 
			viewPartsProductLine.Caption = "Product Line";
			viewPartsProductLine.FieldName = "MasterPart.ProductLine";
			viewPartsProductLine.MinWidth = 30;
			viewPartsProductLine.Name = "viewPartsProductLine";
			viewPartsProductLine.Visible = true;
			viewPartsProductLine.VisibleIndex = 41;
			viewPartsProductLine.Width = 112;
			// 
			// viewPartsPackagingTag
			// 
			viewPartsPackagingTag.Caption = "Packaging Tag";
			viewPartsPackagingTag.FieldName = "PackagingTag";
			viewPartsPackagingTag.MinWidth = 30;
			viewPartsPackagingTag.Name = "viewPartsPackagingTag";
			viewPartsPackagingTag.Visible = true;
			viewPartsPackagingTag.VisibleIndex = 42;
			viewPartsPackagingTag.Width = 112;
			// 
			// colPartsTotalGSAAmount
			// 
			colPartsTotalGSAAmount.Caption = "Total GSA Amount";
			colPartsTotalGSAAmount.DisplayFormat.FormatString = "C2";
			colPartsTotalGSAAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colPartsTotalGSAAmount.FieldName = "TotalGSAAmount";
			colPartsTotalGSAAmount.MinWidth = 30;
			colPartsTotalGSAAmount.Name = "colPartsTotalGSAAmount";
			colPartsTotalGSAAmount.OptionsColumn.AllowEdit = false;
			colPartsTotalGSAAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalGSAAmount", "{0:C2}") });
			colPartsTotalGSAAmount.Visible = true;
			colPartsTotalGSAAmount.VisibleIndex = 43;
			colPartsTotalGSAAmount.Width = 112;
			// 
			// gridTemplateBOMs
			// 
			gridTemplateBOMs.Dock = System.Windows.Forms.DockStyle.Fill;
			gridTemplateBOMs.Location = new System.Drawing.Point(0, 0);
			gridTemplateBOMs.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			gridTemplateBOMs.Name = "gridTemplateBOMs";
			gridTemplateBOMs.Size = new System.Drawing.Size(632, 323);
			// 
			// gridTemplateBOMs.SplitContainer
			// 
			gridTemplateBOMs.SplitContainer.Collapsed = true;
			gridTemplateBOMs.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
			gridTemplateBOMs.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			gridTemplateBOMs.SplitContainer.Location = new System.Drawing.Point(0, 0);
			gridTemplateBOMs.SplitContainer.Margin = new System.Windows.Forms.Padding(5);
			gridTemplateBOMs.SplitContainer.Name = "SplitContainer";
			// 
			// gridTemplateBOMs.SplitContainer.Panel1
			// 
			gridTemplateBOMs.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			gridTemplateBOMs.SplitContainer.Panel1.Text = "Panel1";
			// 
			// gridTemplateBOMs.SplitContainer.Panel2
			// 
			gridTemplateBOMs.SplitContainer.Panel2.Controls.Add(gridBOMBOMs);
			gridTemplateBOMs.SplitContainer.Panel2.Text = "Panel2";
			gridTemplateBOMs.SplitContainer.Size = new System.Drawing.Size(632, 323);
			gridTemplateBOMs.SplitContainer.SplitterPosition = 416;
			gridTemplateBOMs.SplitContainer.TabIndex = 1;
			gridTemplateBOMs.TabIndex = 10;
			// 
			// gridBOMBOMs
			// 
			gridBOMBOMs.Dock = System.Windows.Forms.DockStyle.Fill;
			gridBOMBOMs.Location = new System.Drawing.Point(0, 0);
			gridBOMBOMs.MainView = viewBOMBOMs;
			gridBOMBOMs.Margin = new System.Windows.Forms.Padding(4);
			gridBOMBOMs.Name = "gridBOMBOMs";
			gridBOMBOMs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { txtGridBOMsMargin, txtGridBOMsMarkup, txtGridBOMsMFGDiscount, txtGridBOMsDiscount, txtGridBOMsStarters });
			gridBOMBOMs.Size = new System.Drawing.Size(614, 323);
			gridBOMBOMs.TabIndex = 0;
			gridBOMBOMs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewBOMBOMs });
			// 
			// viewBOMBOMs
			// 
			viewBOMBOMs.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
			viewBOMBOMs.Appearance.EvenRow.Options.UseBackColor = true;
			viewBOMBOMs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colBOMsID, colBOMsName, colBOMsCreateDate, colBOMsPhase, colBOMsList, colBOMsCost, colBOMsSell, colBOMsPhaseID, colBOMsProfit, colBOMsTax, colBOMsMargin, colBOMsMarkup, colBOMsDiscount, colBOMsMFGDiscount, colBOMsStarters });
			viewBOMBOMs.DetailHeight = 408;
			viewBOMBOMs.GridControl = gridBOMBOMs;
			viewBOMBOMs.Name = "viewBOMBOMs";
			viewBOMBOMs.OptionsDetail.EnableMasterViewMode = false;
			viewBOMBOMs.OptionsEditForm.PopupEditFormWidth = 933;
			viewBOMBOMs.OptionsFind.AlwaysVisible = true;
			viewBOMBOMs.OptionsSelection.EnableAppearanceHideSelection = false;
			viewBOMBOMs.OptionsSelection.MultiSelect = true;
			viewBOMBOMs.OptionsView.EnableAppearanceEvenRow = true;
			viewBOMBOMs.OptionsView.ShowGroupPanel = false;
			viewBOMBOMs.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
			viewBOMBOMs.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(viewBOMBOMs_RowClick);
			viewBOMBOMs.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(viewBOMBOMs_PopupMenuShowing);
			viewBOMBOMs.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(viewBOMBOMs_SelectionChanged);
			viewBOMBOMs.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(viewBOMBOMs_CellValueChanged);
			viewBOMBOMs.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(viewBOMBOMs_CustomUnboundColumnData);
			viewBOMBOMs.KeyUp += new System.Windows.Forms.KeyEventHandler(viewBOMBOMs_KeyUp);
			viewBOMBOMs.Click += new System.EventHandler(viewBOMBOMs_Click);
			// 
			// colBOMsID
			// 
			colBOMsID.Caption = "ID";
			colBOMsID.FieldName = "ID";
			colBOMsID.MinWidth = 35;
			colBOMsID.Name = "colBOMsID";
			colBOMsID.OptionsColumn.AllowEdit = false;
			colBOMsID.OptionsColumn.ReadOnly = true;
			colBOMsID.Width = 131;
			// 
			// colBOMsName
			// 
			colBOMsName.Caption = "Name";
			colBOMsName.FieldName = "Name";
			colBOMsName.MinWidth = 35;
			colBOMsName.Name = "colBOMsName";
			colBOMsName.Visible = true;
			colBOMsName.VisibleIndex = 0;
			colBOMsName.Width = 131;
			// 
			// colBOMsCreateDate
			// 
			colBOMsCreateDate.Caption = "Create Date";
			colBOMsCreateDate.FieldName = "CreateDate";
			colBOMsCreateDate.MinWidth = 35;
			colBOMsCreateDate.Name = "colBOMsCreateDate";
			colBOMsCreateDate.OptionsColumn.AllowEdit = false;
			colBOMsCreateDate.OptionsColumn.ReadOnly = true;
			colBOMsCreateDate.Visible = true;
			colBOMsCreateDate.VisibleIndex = 5;
			colBOMsCreateDate.Width = 131;
			// 
			// colBOMsPhase
			// 
			colBOMsPhase.Caption = "Phase";
			colBOMsPhase.FieldName = "Phase.Name";
			colBOMsPhase.MinWidth = 35;
			colBOMsPhase.Name = "colBOMsPhase";
			colBOMsPhase.OptionsColumn.AllowEdit = false;
			colBOMsPhase.OptionsColumn.ReadOnly = true;
			colBOMsPhase.Visible = true;
			colBOMsPhase.VisibleIndex = 4;
			colBOMsPhase.Width = 131;
			// 
			// colBOMsList
			// 
			colBOMsList.Caption = "List";
			colBOMsList.DisplayFormat.FormatString = "C2";
			colBOMsList.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colBOMsList.FieldName = "TotalListPrice";
			colBOMsList.MinWidth = 35;
			colBOMsList.Name = "colBOMsList";
			colBOMsList.OptionsColumn.AllowEdit = false;
			colBOMsList.OptionsColumn.ReadOnly = true;
			colBOMsList.Visible = true;
			colBOMsList.VisibleIndex = 1;
			colBOMsList.Width = 131;
			// 
			// colBOMsCost
			// 
			colBOMsCost.Caption = "Cost";
			colBOMsCost.DisplayFormat.FormatString = "C2";
			colBOMsCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colBOMsCost.FieldName = "TotalCost";
			colBOMsCost.MinWidth = 35;
			colBOMsCost.Name = "colBOMsCost";
			colBOMsCost.OptionsColumn.AllowEdit = false;
			colBOMsCost.OptionsColumn.ReadOnly = true;
			colBOMsCost.Visible = true;
			colBOMsCost.VisibleIndex = 2;
			colBOMsCost.Width = 131;
			// 
			// colBOMsSell
			// 
			colBOMsSell.Caption = "Sell";
			colBOMsSell.DisplayFormat.FormatString = "C2";
			colBOMsSell.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colBOMsSell.FieldName = "colBOMsSell";
			colBOMsSell.MinWidth = 35;
			colBOMsSell.Name = "colBOMsSell";
			colBOMsSell.OptionsColumn.AllowEdit = false;
			colBOMsSell.OptionsColumn.ReadOnly = true;
			colBOMsSell.UnboundDataType = typeof(decimal);
			colBOMsSell.Visible = true;
			colBOMsSell.VisibleIndex = 3;
			colBOMsSell.Width = 131;
			// 
			// colBOMsPhaseID
			// 
			colBOMsPhaseID.Caption = "Phase ID";
			colBOMsPhaseID.FieldName = "PhaseID";
			colBOMsPhaseID.MinWidth = 35;
			colBOMsPhaseID.Name = "colBOMsPhaseID";
			colBOMsPhaseID.Width = 131;
			// 
			// colBOMsProfit
			// 
			colBOMsProfit.Caption = "Profit";
			colBOMsProfit.DisplayFormat.FormatString = "C2";
			colBOMsProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colBOMsProfit.FieldName = "colBOMsProfit";
			colBOMsProfit.MinWidth = 35;
			colBOMsProfit.Name = "colBOMsProfit";
			colBOMsProfit.OptionsColumn.AllowEdit = false;
			colBOMsProfit.UnboundDataType = typeof(decimal);
			colBOMsProfit.UnboundExpression = "[TotalSellPrice] - [TotalCost]";
			colBOMsProfit.Visible = true;
			colBOMsProfit.VisibleIndex = 6;
			colBOMsProfit.Width = 131;
			// 
			// colBOMsTax
			// 
			colBOMsTax.Caption = "Tax";
			colBOMsTax.DisplayFormat.FormatString = "C2";
			colBOMsTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colBOMsTax.FieldName = "TotalTax";
			colBOMsTax.MinWidth = 35;
			colBOMsTax.Name = "colBOMsTax";
			colBOMsTax.OptionsColumn.AllowEdit = false;
			colBOMsTax.Visible = true;
			colBOMsTax.VisibleIndex = 7;
			colBOMsTax.Width = 131;
			// 
			// colBOMsMargin
			// 
			colBOMsMargin.Caption = "Margin";
			colBOMsMargin.ColumnEdit = txtGridBOMsMargin;
			colBOMsMargin.DisplayFormat.FormatString = "P2";
			colBOMsMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colBOMsMargin.FieldName = "colBOMsMargin";
			colBOMsMargin.MinWidth = 35;
			colBOMsMargin.Name = "colBOMsMargin";
			colBOMsMargin.UnboundDataType = typeof(decimal);
			colBOMsMargin.Visible = true;
			colBOMsMargin.VisibleIndex = 8;
			colBOMsMargin.Width = 131;
			// 
			// txtGridBOMsMargin
			// 
			txtGridBOMsMargin.AllowMouseWheel = false;
			txtGridBOMsMargin.AutoHeight = false;
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtGridBOMsMargin.MaskSettings).Set("mask", "p2");
			txtGridBOMsMargin.Name = "txtGridBOMsMargin";
			txtGridBOMsMargin.UseMaskAsDisplayFormat = true;
			// 
			// colBOMsMarkup
			// 
			colBOMsMarkup.Caption = "Markup";
			colBOMsMarkup.ColumnEdit = txtGridBOMsMarkup;
			colBOMsMarkup.DisplayFormat.FormatString = "P2";
			colBOMsMarkup.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colBOMsMarkup.FieldName = "colBOMsMarkup";
			colBOMsMarkup.MinWidth = 35;
			colBOMsMarkup.Name = "colBOMsMarkup";
			colBOMsMarkup.UnboundDataType = typeof(decimal);
			colBOMsMarkup.Visible = true;
			colBOMsMarkup.VisibleIndex = 9;
			colBOMsMarkup.Width = 131;
			// 
			// txtGridBOMsMarkup
			// 
			txtGridBOMsMarkup.AllowMouseWheel = false;
			txtGridBOMsMarkup.AutoHeight = false;
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtGridBOMsMarkup.MaskSettings).Set("mask", "p2");
			txtGridBOMsMarkup.Name = "txtGridBOMsMarkup";
			txtGridBOMsMarkup.UseMaskAsDisplayFormat = true;
			// 
			// colBOMsDiscount
			// 
			colBOMsDiscount.Caption = "Discount";
			colBOMsDiscount.ColumnEdit = txtGridBOMsDiscount;
			colBOMsDiscount.DisplayFormat.FormatString = "P2";
			colBOMsDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colBOMsDiscount.FieldName = "colBOMsDiscount";
			colBOMsDiscount.MinWidth = 35;
			colBOMsDiscount.Name = "colBOMsDiscount";
			colBOMsDiscount.UnboundDataType = typeof(decimal);
			colBOMsDiscount.Visible = true;
			colBOMsDiscount.VisibleIndex = 10;
			colBOMsDiscount.Width = 131;
			// 
			// txtGridBOMsDiscount
			// 
			txtGridBOMsDiscount.AllowMouseWheel = false;
			txtGridBOMsDiscount.AutoHeight = false;
			txtGridBOMsDiscount.DisplayFormat.FormatString = "p";
			txtGridBOMsDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtGridBOMsDiscount.EditFormat.FormatString = "p3";
			txtGridBOMsDiscount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtGridBOMsDiscount.MaskSettings).Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtGridBOMsDiscount.MaskSettings).Set("MaskManagerSignature", "isOptimistic=False");
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtGridBOMsDiscount.MaskSettings).Set("mask", "\\d{1,3}(\\.\\d{1,4})?(\\s*/\\s*\\d{1,3}(\\.\\d{1,4})?){0,5}");
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtGridBOMsDiscount.MaskSettings).Set("showPlaceholders", false);
			txtGridBOMsDiscount.Name = "txtGridBOMsDiscount";
			txtGridBOMsDiscount.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(txtGridBOMsDiscount_ParseEditValue);
			// 
			// colBOMsMFGDiscount
			// 
			colBOMsMFGDiscount.Caption = "MFG Discount";
			colBOMsMFGDiscount.ColumnEdit = txtGridBOMsMFGDiscount;
			colBOMsMFGDiscount.DisplayFormat.FormatString = "P2";
			colBOMsMFGDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colBOMsMFGDiscount.FieldName = "colBOMsMFGDiscount";
			colBOMsMFGDiscount.MinWidth = 35;
			colBOMsMFGDiscount.Name = "colBOMsMFGDiscount";
			colBOMsMFGDiscount.UnboundDataType = typeof(decimal);
			colBOMsMFGDiscount.Visible = true;
			colBOMsMFGDiscount.VisibleIndex = 11;
			colBOMsMFGDiscount.Width = 131;
			// 
			// txtGridBOMsMFGDiscount
			// 
			txtGridBOMsMFGDiscount.AllowMouseWheel = false;
			txtGridBOMsMFGDiscount.AutoHeight = false;
			txtGridBOMsMFGDiscount.DisplayFormat.FormatString = "p";
			txtGridBOMsMFGDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtGridBOMsMFGDiscount.EditFormat.FormatString = "p3";
			txtGridBOMsMFGDiscount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtGridBOMsMFGDiscount.MaskSettings).Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtGridBOMsMFGDiscount.MaskSettings).Set("MaskManagerSignature", "isOptimistic=False");
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtGridBOMsMFGDiscount.MaskSettings).Set("showPlaceholders", false);
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtGridBOMsMFGDiscount.MaskSettings).Set("mask", "\\d{1,3}(\\.\\d{1,4})?(\\s*/\\s*\\d{1,3}(\\.\\d{1,4})?){0,5}");
			txtGridBOMsMFGDiscount.Name = "txtGridBOMsMFGDiscount";
			txtGridBOMsMFGDiscount.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(txtGridBOMsMFGDiscount_ParseEditValue);
			// 
			// colBOMsStarters
			// 
			colBOMsStarters.Caption = "Starters";
			colBOMsStarters.ColumnEdit = txtGridBOMsStarters;
			colBOMsStarters.FieldName = "Starters";
			colBOMsStarters.MinWidth = 30;
			colBOMsStarters.Name = "colBOMsStarters";
			colBOMsStarters.Visible = true;
			colBOMsStarters.VisibleIndex = 12;
			colBOMsStarters.Width = 112;
			// 
			// txtGridBOMsStarters
			// 
			txtGridBOMsStarters.AutoHeight = false;
			txtGridBOMsStarters.IsFloatValue = false;
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtGridBOMsStarters.MaskSettings).Set("mask", "N00");
			txtGridBOMsStarters.Name = "txtGridBOMsStarters";
			// 
			// gridTemplatePhases
			// 
			gridTemplatePhases.Dock = System.Windows.Forms.DockStyle.Fill;
			gridTemplatePhases.Location = new System.Drawing.Point(0, 0);
			gridTemplatePhases.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			gridTemplatePhases.Name = "gridTemplatePhases";
			gridTemplatePhases.Size = new System.Drawing.Size(629, 323);
			// 
			// gridTemplatePhases.SplitContainer
			// 
			gridTemplatePhases.SplitContainer.Collapsed = true;
			gridTemplatePhases.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
			gridTemplatePhases.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			gridTemplatePhases.SplitContainer.Location = new System.Drawing.Point(0, 0);
			gridTemplatePhases.SplitContainer.Margin = new System.Windows.Forms.Padding(5);
			gridTemplatePhases.SplitContainer.Name = "SplitContainer";
			// 
			// gridTemplatePhases.SplitContainer.Panel1
			// 
			gridTemplatePhases.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			gridTemplatePhases.SplitContainer.Panel1.Text = "Panel1";
			// 
			// gridTemplatePhases.SplitContainer.Panel2
			// 
			gridTemplatePhases.SplitContainer.Panel2.Controls.Add(gridBOMPhases);
			gridTemplatePhases.SplitContainer.Panel2.Text = "Panel2";
			gridTemplatePhases.SplitContainer.Size = new System.Drawing.Size(629, 323);
			gridTemplatePhases.SplitContainer.SplitterPosition = 412;
			gridTemplatePhases.SplitContainer.TabIndex = 1;
			gridTemplatePhases.TabIndex = 9;
			// 
			// gridBOMPhases
			// 
			gridBOMPhases.Dock = System.Windows.Forms.DockStyle.Fill;
			gridBOMPhases.Location = new System.Drawing.Point(0, 0);
			gridBOMPhases.MainView = viewBOMPhases;
			gridBOMPhases.Margin = new System.Windows.Forms.Padding(4);
			gridBOMPhases.Name = "gridBOMPhases";
			gridBOMPhases.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { cboGridPhasesUOM, txtGridHTMLPhaseDescription, txtPhasesGridMargin, txtPhasesGridMarkup, txtPhasesGridDiscount, txtGridPhaseMFGDiscount, txtPhaseGridInstallationDays, txtPhaseGridInstallersPerDay, txtPhaseDescription });
			gridBOMPhases.Size = new System.Drawing.Size(611, 323);
			gridBOMPhases.TabIndex = 0;
			gridBOMPhases.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewBOMPhases });
			// 
			// viewBOMPhases
			// 
			viewBOMPhases.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
			viewBOMPhases.Appearance.EvenRow.Options.UseBackColor = true;
			viewBOMPhases.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colPhasesID, colPhasesName, colPhasesCreateDate, colPhasesDescription, colPhasesDescriptionHTML, colPhasesQty, colPhasesUOM, colPhasesSort, colPhasesSell, colPhasesCost, colPhasesList, colPhasesNote, colPhasesOptionID, colPhasesProfit, colPhasesTax, colPhasesMargin, colPhasesMarkup, colPhasesDiscount, colPhasesMFGDiscount, colPhasesInstallationDays, colPhasesInstallersPerDay });
			viewBOMPhases.DetailHeight = 408;
			viewBOMPhases.GridControl = gridBOMPhases;
			viewBOMPhases.Name = "viewBOMPhases";
			viewBOMPhases.OptionsDetail.EnableMasterViewMode = false;
			viewBOMPhases.OptionsEditForm.PopupEditFormWidth = 933;
			viewBOMPhases.OptionsFind.AlwaysVisible = true;
			viewBOMPhases.OptionsSelection.EnableAppearanceHideSelection = false;
			viewBOMPhases.OptionsSelection.MultiSelect = true;
			viewBOMPhases.OptionsView.EnableAppearanceEvenRow = true;
			viewBOMPhases.OptionsView.RowAutoHeight = true;
			viewBOMPhases.OptionsView.ShowGroupPanel = false;
			viewBOMPhases.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
			viewBOMPhases.PreviewFieldName = "Description";
			viewBOMPhases.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(viewBOMPhases_RowClick);
			viewBOMPhases.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(viewBOMPhases_PopupMenuShowing);
			viewBOMPhases.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(viewBOMPhases_SelectionChanged);
			viewBOMPhases.ShownEditor += new System.EventHandler(viewBOMPhases_ShownEditor);
			viewBOMPhases.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(viewBOMPhases_CellValueChanged);
			viewBOMPhases.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(viewBOMPhases_CustomUnboundColumnData);
			viewBOMPhases.KeyUp += new System.Windows.Forms.KeyEventHandler(viewBOMPhases_KeyUp);
			viewBOMPhases.Click += new System.EventHandler(viewBOMPhases_Click);
			viewBOMPhases.DoubleClick += new System.EventHandler(viewBOMPhases_DoubleClick);
			// 
			// colPhasesID
			// 
			colPhasesID.Caption = "ID";
			colPhasesID.FieldName = "ID";
			colPhasesID.MinWidth = 35;
			colPhasesID.Name = "colPhasesID";
			colPhasesID.OptionsColumn.AllowEdit = false;
			colPhasesID.OptionsColumn.ReadOnly = true;
			colPhasesID.Width = 131;
			// 
			// colPhasesName
			// 
			colPhasesName.Caption = "Name";
			colPhasesName.FieldName = "Name";
			colPhasesName.MinWidth = 35;
			colPhasesName.Name = "colPhasesName";
			colPhasesName.Visible = true;
			colPhasesName.VisibleIndex = 1;
			colPhasesName.Width = 127;
			// 
			// colPhasesCreateDate
			// 
			colPhasesCreateDate.Caption = "Create Date";
			colPhasesCreateDate.FieldName = "CreateDate";
			colPhasesCreateDate.MinWidth = 35;
			colPhasesCreateDate.Name = "colPhasesCreateDate";
			colPhasesCreateDate.OptionsColumn.AllowEdit = false;
			colPhasesCreateDate.OptionsColumn.ReadOnly = true;
			colPhasesCreateDate.Visible = true;
			colPhasesCreateDate.VisibleIndex = 9;
			colPhasesCreateDate.Width = 148;
			// 
			// colPhasesDescription
			// 
			colPhasesDescription.Caption = "Description";
			colPhasesDescription.ColumnEdit = txtPhaseDescription;
			colPhasesDescription.FieldName = "Description";
			colPhasesDescription.MinWidth = 35;
			colPhasesDescription.Name = "colPhasesDescription";
			colPhasesDescription.Visible = true;
			colPhasesDescription.VisibleIndex = 2;
			colPhasesDescription.Width = 127;
			// 
			// txtPhaseDescription
			// 
			txtPhaseDescription.Appearance.Options.UseTextOptions = true;
			txtPhaseDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			txtPhaseDescription.Name = "txtPhaseDescription";
			// 
			// colPhasesDescriptionHTML
			// 
			colPhasesDescriptionHTML.AppearanceCell.Options.UseTextOptions = true;
			colPhasesDescriptionHTML.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			colPhasesDescriptionHTML.Caption = "HTML Description";
			colPhasesDescriptionHTML.ColumnEdit = txtGridHTMLPhaseDescription;
			colPhasesDescriptionHTML.FieldName = "HTMLDescription";
			colPhasesDescriptionHTML.MinWidth = 35;
			colPhasesDescriptionHTML.Name = "colPhasesDescriptionHTML";
			colPhasesDescriptionHTML.OptionsColumn.AllowEdit = false;
			colPhasesDescriptionHTML.OptionsColumn.ReadOnly = true;
			colPhasesDescriptionHTML.Width = 128;
			// 
			// txtGridHTMLPhaseDescription
			// 
			txtGridHTMLPhaseDescription.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			txtGridHTMLPhaseDescription.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
			txtGridHTMLPhaseDescription.Name = "txtGridHTMLPhaseDescription";
			txtGridHTMLPhaseDescription.ShowCaretInReadOnly = false;
			// 
			// colPhasesQty
			// 
			colPhasesQty.Caption = "Qty";
			colPhasesQty.FieldName = "PhaseQty";
			colPhasesQty.MinWidth = 35;
			colPhasesQty.Name = "colPhasesQty";
			colPhasesQty.Visible = true;
			colPhasesQty.VisibleIndex = 3;
			colPhasesQty.Width = 61;
			// 
			// colPhasesUOM
			// 
			colPhasesUOM.Caption = "UOM";
			colPhasesUOM.ColumnEdit = cboGridPhasesUOM;
			colPhasesUOM.FieldName = "PhaseUom";
			colPhasesUOM.MinWidth = 35;
			colPhasesUOM.Name = "colPhasesUOM";
			colPhasesUOM.Visible = true;
			colPhasesUOM.VisibleIndex = 4;
			colPhasesUOM.Width = 79;
			// 
			// cboGridPhasesUOM
			// 
			cboGridPhasesUOM.AllowMouseWheel = false;
			cboGridPhasesUOM.AutoHeight = false;
			cboGridPhasesUOM.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK) });
			cboGridPhasesUOM.Name = "cboGridPhasesUOM";
			cboGridPhasesUOM.NullText = "";
			// 
			// colPhasesSort
			// 
			colPhasesSort.Caption = "Sort";
			colPhasesSort.FieldName = "PhaseSort";
			colPhasesSort.MinWidth = 35;
			colPhasesSort.Name = "colPhasesSort";
			colPhasesSort.Visible = true;
			colPhasesSort.VisibleIndex = 0;
			colPhasesSort.Width = 56;
			// 
			// colPhasesSell
			// 
			colPhasesSell.Caption = "Sell";
			colPhasesSell.DisplayFormat.FormatString = "C2";
			colPhasesSell.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colPhasesSell.FieldName = "colPhasesSell";
			colPhasesSell.MinWidth = 35;
			colPhasesSell.Name = "colPhasesSell";
			colPhasesSell.UnboundDataType = typeof(decimal);
			colPhasesSell.Visible = true;
			colPhasesSell.VisibleIndex = 7;
			colPhasesSell.Width = 106;
			// 
			// colPhasesCost
			// 
			colPhasesCost.Caption = "Cost";
			colPhasesCost.DisplayFormat.FormatString = "C2";
			colPhasesCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colPhasesCost.FieldName = "TotalCost";
			colPhasesCost.MinWidth = 35;
			colPhasesCost.Name = "colPhasesCost";
			colPhasesCost.OptionsColumn.AllowEdit = false;
			colPhasesCost.OptionsColumn.ReadOnly = true;
			colPhasesCost.Visible = true;
			colPhasesCost.VisibleIndex = 6;
			colPhasesCost.Width = 96;
			// 
			// colPhasesList
			// 
			colPhasesList.Caption = "List";
			colPhasesList.DisplayFormat.FormatString = "C2";
			colPhasesList.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colPhasesList.FieldName = "TotalListPrice";
			colPhasesList.MinWidth = 35;
			colPhasesList.Name = "colPhasesList";
			colPhasesList.OptionsColumn.AllowEdit = false;
			colPhasesList.OptionsColumn.ReadOnly = true;
			colPhasesList.Visible = true;
			colPhasesList.VisibleIndex = 5;
			colPhasesList.Width = 87;
			// 
			// colPhasesNote
			// 
			colPhasesNote.Caption = "Note";
			colPhasesNote.FieldName = "Note";
			colPhasesNote.MinWidth = 35;
			colPhasesNote.Name = "colPhasesNote";
			colPhasesNote.Visible = true;
			colPhasesNote.VisibleIndex = 8;
			colPhasesNote.Width = 327;
			// 
			// colPhasesOptionID
			// 
			colPhasesOptionID.Caption = "Option ID";
			colPhasesOptionID.FieldName = "OptionID";
			colPhasesOptionID.MinWidth = 35;
			colPhasesOptionID.Name = "colPhasesOptionID";
			colPhasesOptionID.Width = 131;
			// 
			// colPhasesProfit
			// 
			colPhasesProfit.Caption = "Profit";
			colPhasesProfit.DisplayFormat.FormatString = "C2";
			colPhasesProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colPhasesProfit.FieldName = "colPhasesProfit";
			colPhasesProfit.MinWidth = 35;
			colPhasesProfit.Name = "colPhasesProfit";
			colPhasesProfit.OptionsColumn.AllowEdit = false;
			colPhasesProfit.UnboundDataType = typeof(decimal);
			colPhasesProfit.UnboundExpression = "[TotalSellPrice] - [TotalCost]";
			colPhasesProfit.Visible = true;
			colPhasesProfit.VisibleIndex = 10;
			colPhasesProfit.Width = 131;
			// 
			// colPhasesTax
			// 
			colPhasesTax.Caption = "Tax";
			colPhasesTax.DisplayFormat.FormatString = "C2";
			colPhasesTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colPhasesTax.FieldName = "TotalTax";
			colPhasesTax.MinWidth = 35;
			colPhasesTax.Name = "colPhasesTax";
			colPhasesTax.OptionsColumn.AllowEdit = false;
			colPhasesTax.Visible = true;
			colPhasesTax.VisibleIndex = 11;
			colPhasesTax.Width = 131;
			// 
			// colPhasesMargin
			// 
			colPhasesMargin.Caption = "Margin";
			colPhasesMargin.ColumnEdit = txtPhasesGridMargin;
			colPhasesMargin.DisplayFormat.FormatString = "P2";
			colPhasesMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colPhasesMargin.FieldName = "colPhasesMargin";
			colPhasesMargin.MinWidth = 35;
			colPhasesMargin.Name = "colPhasesMargin";
			colPhasesMargin.UnboundDataType = typeof(decimal);
			colPhasesMargin.Visible = true;
			colPhasesMargin.VisibleIndex = 12;
			colPhasesMargin.Width = 131;
			// 
			// txtPhasesGridMargin
			// 
			txtPhasesGridMargin.AllowMouseWheel = false;
			txtPhasesGridMargin.AutoHeight = false;
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtPhasesGridMargin.MaskSettings).Set("mask", "p2");
			txtPhasesGridMargin.Name = "txtPhasesGridMargin";
			txtPhasesGridMargin.UseMaskAsDisplayFormat = true;
			// 
			// colPhasesMarkup
			// 
			colPhasesMarkup.Caption = "Markup";
			colPhasesMarkup.ColumnEdit = txtPhasesGridMarkup;
			colPhasesMarkup.DisplayFormat.FormatString = "P2";
			colPhasesMarkup.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colPhasesMarkup.FieldName = "colPhasesMarkup";
			colPhasesMarkup.MinWidth = 35;
			colPhasesMarkup.Name = "colPhasesMarkup";
			colPhasesMarkup.UnboundDataType = typeof(decimal);
			colPhasesMarkup.Visible = true;
			colPhasesMarkup.VisibleIndex = 13;
			colPhasesMarkup.Width = 131;
			// 
			// txtPhasesGridMarkup
			// 
			txtPhasesGridMarkup.AllowMouseWheel = false;
			txtPhasesGridMarkup.AutoHeight = false;
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtPhasesGridMarkup.MaskSettings).Set("mask", "p2");
			txtPhasesGridMarkup.Name = "txtPhasesGridMarkup";
			txtPhasesGridMarkup.UseMaskAsDisplayFormat = true;
			// 
			// colPhasesDiscount
			// 
			colPhasesDiscount.Caption = "Discount";
			colPhasesDiscount.ColumnEdit = txtPhasesGridDiscount;
			colPhasesDiscount.DisplayFormat.FormatString = "P2";
			colPhasesDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colPhasesDiscount.FieldName = "colPhasesDiscount";
			colPhasesDiscount.MinWidth = 35;
			colPhasesDiscount.Name = "colPhasesDiscount";
			colPhasesDiscount.UnboundDataType = typeof(decimal);
			colPhasesDiscount.Visible = true;
			colPhasesDiscount.VisibleIndex = 14;
			colPhasesDiscount.Width = 131;
			// 
			// txtPhasesGridDiscount
			// 
			txtPhasesGridDiscount.AllowMouseWheel = false;
			txtPhasesGridDiscount.AutoHeight = false;
			txtPhasesGridDiscount.DisplayFormat.FormatString = "p";
			txtPhasesGridDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtPhasesGridDiscount.EditFormat.FormatString = "p3";
			txtPhasesGridDiscount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtPhasesGridDiscount.MaskSettings).Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtPhasesGridDiscount.MaskSettings).Set("MaskManagerSignature", "isOptimistic=False");
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtPhasesGridDiscount.MaskSettings).Set("mask", "\\d{1,3}(\\.\\d{1,4})?(\\s*/\\s*\\d{1,3}(\\.\\d{1,4})?){0,5}");
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtPhasesGridDiscount.MaskSettings).Set("showPlaceholders", false);
			txtPhasesGridDiscount.Name = "txtPhasesGridDiscount";
			txtPhasesGridDiscount.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(txtPhasesGridDiscount_ParseEditValue);
			// 
			// colPhasesMFGDiscount
			// 
			colPhasesMFGDiscount.Caption = "MFG Discount";
			colPhasesMFGDiscount.ColumnEdit = txtGridPhaseMFGDiscount;
			colPhasesMFGDiscount.DisplayFormat.FormatString = "P2";
			colPhasesMFGDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colPhasesMFGDiscount.FieldName = "colPhasesMFGDiscount";
			colPhasesMFGDiscount.MinWidth = 35;
			colPhasesMFGDiscount.Name = "colPhasesMFGDiscount";
			colPhasesMFGDiscount.UnboundDataType = typeof(decimal);
			colPhasesMFGDiscount.Visible = true;
			colPhasesMFGDiscount.VisibleIndex = 15;
			colPhasesMFGDiscount.Width = 131;
			// 
			// txtGridPhaseMFGDiscount
			// 
			txtGridPhaseMFGDiscount.AllowMouseWheel = false;
			txtGridPhaseMFGDiscount.AutoHeight = false;
			txtGridPhaseMFGDiscount.DisplayFormat.FormatString = "p";
			txtGridPhaseMFGDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtGridPhaseMFGDiscount.EditFormat.FormatString = "p3";
			txtGridPhaseMFGDiscount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtGridPhaseMFGDiscount.MaskSettings).Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtGridPhaseMFGDiscount.MaskSettings).Set("MaskManagerSignature", "isOptimistic=False");
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtGridPhaseMFGDiscount.MaskSettings).Set("showPlaceholders", false);
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)txtGridPhaseMFGDiscount.MaskSettings).Set("mask", "\\d{1,3}(\\.\\d{1,4})?(\\s*/\\s*\\d{1,3}(\\.\\d{1,4})?){0,5}");
			txtGridPhaseMFGDiscount.Name = "txtGridPhaseMFGDiscount";
			txtGridPhaseMFGDiscount.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(txtGridPhaseMFGDiscount_ParseEditValue);
			// 
			// colPhasesInstallationDays
			// 
			colPhasesInstallationDays.Caption = "Est Installation Days";
			colPhasesInstallationDays.ColumnEdit = txtPhaseGridInstallationDays;
			colPhasesInstallationDays.FieldName = "InstallationDays";
			colPhasesInstallationDays.MinWidth = 35;
			colPhasesInstallationDays.Name = "colPhasesInstallationDays";
			colPhasesInstallationDays.Visible = true;
			colPhasesInstallationDays.VisibleIndex = 16;
			colPhasesInstallationDays.Width = 131;
			// 
			// txtPhaseGridInstallationDays
			// 
			txtPhaseGridInstallationDays.AllowMouseWheel = false;
			txtPhaseGridInstallationDays.AutoHeight = false;
		}
	}
}
