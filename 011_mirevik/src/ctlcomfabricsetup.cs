/*
 * A WinForms control that splits one BOM item's quantity into allocation rows, each sent to a
 * manufacturer company, and lists those rows in an editable grid. The constructor stores the
 * item's description, quantity and ID. Load then fetches the ship-to companies and the grid rows
 * at the same time, and only afterwards opens chosen grid columns for editing. Save inserts a new
 * row and reloads the grid, each cell edit writes that single column back, and the Delete key
 * removes rows that have no received date. After each of these, the remaining quantity is
 * recomputed, and that value is copied into the quantity-to-ship field.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.EntityFrameworkCore;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dapper;
using jalvoTec;
using jalvoTec.BusinessObjects;

namespace mirevik {

	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public class ctlCOMFabricSetup : UserControl {

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraLayout.LayoutControl layoutControlCOMMFabric;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraEditors.DateEdit dtRecByMFG;
		private DevExpress.XtraEditors.DateEdit dtSentToMFG;
		private DevExpress.XtraEditors.DateEdit dtReqDeliveryDate;
		private DevExpress.XtraEditors.DateEdit dtSendToMFGOn;
		private DevExpress.XtraEditors.SpinEdit txtQtyToShip;
		private DevExpress.XtraEditors.SpinEdit txtRemainingQty;
		private DevExpress.XtraEditors.SpinEdit txtBOMQty;
		private DevExpress.XtraEditors.LookUpEdit cboShipToMFG;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemShipToMFG;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemBOMQty;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemRemainingQty;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemQtyToShip;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemSendToMFGOn;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemReqDeliveryDate;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemSentToMFG;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemRecByMFG;
		private DevExpress.XtraEditors.MemoEdit txtMarkFor;
		private DevExpress.XtraEditors.MemoEdit txtInstructions;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMarkFor;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemMarkFor;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSpecialInstructions;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemSpecailInstructions;
		private mirevik.Grid_Template.SQLGridTemplateControl GridTemplateCOMMConfig;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupGrid;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCommInfo;
		private DevExpress.XtraGrid.GridControl gridCOMMFabricConfig;
		private DevExpress.XtraGrid.Views.Grid.GridView viewCOMMFabricConfig;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraEditors.SimpleButton btnSaveCOMM;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
		private DevExpress.XtraLayout.SplitterItem splitterItem1;
		private DevExpress.XtraLayout.SplitterItem splitterItem3;
		private DevExpress.XtraLayout.SplitterItem splitterItem2;

		/// <summary>
		/// Set once by the constructor and never changed; it filters the grid query and is the
		/// BOMItemID of every inserted row.
		/// </summary>
		private int bomItemID;

		/// <summary>
		/// The finally block makes sure the base control is disposed even if disposing the
		/// component container throws.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing) {
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Builds the layout and wires every handler the control uses. The two memo editors have
		/// MaxLength 500, which matches the "(0 / 500)" group captions their EditValueChanged
		/// handlers later rewrite. Each builder header button carries the tag "btnBuilder", which
		/// the CustomButtonClick handlers test for. The remaining and BOM quantity spin editors are
		/// read-only, so only code sets them.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCOMFabricSetup));
			DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
			DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
			layoutControlCOMMFabric = new DevExpress.XtraLayout.LayoutControl();
			btnSaveCOMM = new DevExpress.XtraEditors.SimpleButton();
			GridTemplateCOMMConfig = new mirevik.Grid_Template.SQLGridTemplateControl();
			gridCOMMFabricConfig = new DevExpress.XtraGrid.GridControl();
			viewCOMMFabricConfig = new DevExpress.XtraGrid.Views.Grid.GridView();
			txtMarkFor = new DevExpress.XtraEditors.MemoEdit();
			txtInstructions = new DevExpress.XtraEditors.MemoEdit();
			dtRecByMFG = new DevExpress.XtraEditors.DateEdit();
			dtSentToMFG = new DevExpress.XtraEditors.DateEdit();
			dtReqDeliveryDate = new DevExpress.XtraEditors.DateEdit();
			dtSendToMFGOn = new DevExpress.XtraEditors.DateEdit();
			txtQtyToShip = new DevExpress.XtraEditors.SpinEdit();
			txtRemainingQty = new DevExpress.XtraEditors.SpinEdit();
			txtBOMQty = new DevExpress.XtraEditors.SpinEdit();
			cboShipToMFG = new DevExpress.XtraEditors.LookUpEdit();
			Root = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutGroupMarkFor = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutItemMarkFor = new DevExpress.XtraLayout.LayoutControlItem();
			layoutGroupSpecialInstructions = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutItemSpecailInstructions = new DevExpress.XtraLayout.LayoutControlItem();
			layoutGroupGrid = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
			layoutGroupCommInfo = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutItemRecByMFG = new DevExpress.XtraLayout.LayoutControlItem();
			layoutItemSentToMFG = new DevExpress.XtraLayout.LayoutControlItem();
			layoutItemReqDeliveryDate = new DevExpress.XtraLayout.LayoutControlItem();
			layoutItemSendToMFGOn = new DevExpress.XtraLayout.LayoutControlItem();
			layoutItemQtyToShip = new DevExpress.XtraLayout.LayoutControlItem();
			layoutItemRemainingQty = new DevExpress.XtraLayout.LayoutControlItem();
			layoutItemBOMQty = new DevExpress.XtraLayout.LayoutControlItem();
			layoutItemShipToMFG = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
			splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
			splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
			((System.ComponentModel.ISupportInitialize)layoutControlCOMMFabric).BeginInit();
			layoutControlCOMMFabric.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)GridTemplateCOMMConfig.SplitContainer).BeginInit();
			((System.ComponentModel.ISupportInitialize)GridTemplateCOMMConfig.SplitContainer.Panel1).BeginInit();
			((System.ComponentModel.ISupportInitialize)GridTemplateCOMMConfig.SplitContainer.Panel2).BeginInit();
			GridTemplateCOMMConfig.SplitContainer.Panel2.SuspendLayout();
			GridTemplateCOMMConfig.SplitContainer.SuspendLayout();
			GridTemplateCOMMConfig.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridCOMMFabricConfig).BeginInit();
			((System.ComponentModel.ISupportInitialize)viewCOMMFabricConfig).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtMarkFor.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtInstructions.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dtRecByMFG.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dtRecByMFG.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dtSentToMFG.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dtSentToMFG.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dtReqDeliveryDate.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dtReqDeliveryDate.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dtSendToMFGOn.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dtSendToMFGOn.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtQtyToShip.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtRemainingQty.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtBOMQty.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)cboShipToMFG.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)Root).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutGroupMarkFor).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutItemMarkFor).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutGroupSpecialInstructions).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutItemSpecailInstructions).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutGroupGrid).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutItemGrid).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutGroupCommInfo).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutItemRecByMFG).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutItemSentToMFG).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutItemReqDeliveryDate).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutItemSendToMFGOn).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutItemQtyToShip).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutItemRemainingQty).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutItemBOMQty).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutItemShipToMFG).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutItemSave).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)splitterItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)splitterItem2).BeginInit();
			SuspendLayout();
			//
			// layoutControlCOMMFabric
			//
			layoutControlCOMMFabric.Controls.Add(btnSaveCOMM);
			layoutControlCOMMFabric.Controls.Add(GridTemplateCOMMConfig);
			layoutControlCOMMFabric.Controls.Add(txtMarkFor);
			layoutControlCOMMFabric.Controls.Add(txtInstructions);
			layoutControlCOMMFabric.Controls.Add(dtRecByMFG);
			layoutControlCOMMFabric.Controls.Add(dtSentToMFG);
			layoutControlCOMMFabric.Controls.Add(dtReqDeliveryDate);
			layoutControlCOMMFabric.Controls.Add(dtSendToMFGOn);
			layoutControlCOMMFabric.Controls.Add(txtQtyToShip);
			layoutControlCOMMFabric.Controls.Add(txtRemainingQty);
			layoutControlCOMMFabric.Controls.Add(txtBOMQty);
			layoutControlCOMMFabric.Controls.Add(cboShipToMFG);
			layoutControlCOMMFabric.Dock = DockStyle.Fill;
			layoutControlCOMMFabric.Location = new System.Drawing.Point(0, 0);
			layoutControlCOMMFabric.Name = "layoutControlCOMMFabric";
			layoutControlCOMMFabric.Root = Root;
			layoutControlCOMMFabric.Size = new System.Drawing.Size(1133, 952);
			layoutControlCOMMFabric.TabIndex = 25;
			layoutControlCOMMFabric.Text = "layoutControl1";
			//
			// btnSaveCOMM
			//
			btnSaveCOMM.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSaveCOMM.ImageOptions.SvgImage");
			btnSaveCOMM.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			btnSaveCOMM.Location = new System.Drawing.Point(830, 903);
			btnSaveCOMM.Name = "btnSaveCOMM";
			btnSaveCOMM.Size = new System.Drawing.Size(290, 36);
			btnSaveCOMM.StyleController = layoutControlCOMMFabric;
			btnSaveCOMM.TabIndex = 15;
			btnSaveCOMM.Text = "Save";
			btnSaveCOMM.Click += new EventHandler(btnSaveCOMM_Click);
			//
			// GridTemplateCOMMConfig
			//
			GridTemplateCOMMConfig.Location = new System.Drawing.Point(17, 472);
			GridTemplateCOMMConfig.Margin = new Padding(4);
			GridTemplateCOMMConfig.Name = "GridTemplateCOMMConfig";
			GridTemplateCOMMConfig.Size = new System.Drawing.Size(1099, 421);
			//
			// GridTemplateCOMMConfig.SplitContainer
			//
			GridTemplateCOMMConfig.SplitContainer.Collapsed = true;
			GridTemplateCOMMConfig.SplitContainer.CollapsePanel = SplitCollapsePanel.Panel1;
			GridTemplateCOMMConfig.SplitContainer.Dock = DockStyle.Fill;
			GridTemplateCOMMConfig.SplitContainer.Location = new System.Drawing.Point(0, 0);
			GridTemplateCOMMConfig.SplitContainer.Margin = new Padding(4);
			GridTemplateCOMMConfig.SplitContainer.Name = "SplitContainer";
			GridTemplateCOMMConfig.SplitContainer.Panel1.BorderStyle = BorderStyles.NoBorder;
			GridTemplateCOMMConfig.SplitContainer.Panel1.Text = "Panel1";
			GridTemplateCOMMConfig.SplitContainer.Panel2.Controls.Add(gridCOMMFabricConfig);
			GridTemplateCOMMConfig.SplitContainer.Panel2.Text = "Panel2";
			GridTemplateCOMMConfig.SplitContainer.Size = new System.Drawing.Size(1099, 421);
			GridTemplateCOMMConfig.SplitContainer.SplitterPosition = 378;
			GridTemplateCOMMConfig.SplitContainer.TabIndex = 1;
			GridTemplateCOMMConfig.SQLQuery = null;
			GridTemplateCOMMConfig.TabIndex = 14;
			//
			// gridCOMMFabricConfig
			//
			gridCOMMFabricConfig.Dock = DockStyle.Fill;
			gridCOMMFabricConfig.Location = new System.Drawing.Point(0, 0);
			gridCOMMFabricConfig.MainView = viewCOMMFabricConfig;
			gridCOMMFabricConfig.Name = "gridCOMMFabricConfig";
			gridCOMMFabricConfig.Size = new System.Drawing.Size(1081, 421);
			gridCOMMFabricConfig.TabIndex = 0;
			gridCOMMFabricConfig.ViewCollection.AddRange(new BaseView[] { viewCOMMFabricConfig });
			//
			// viewCOMMFabricConfig
			//
			viewCOMMFabricConfig.GridControl = gridCOMMFabricConfig;
			viewCOMMFabricConfig.Name = "viewCOMMFabricConfig";
			viewCOMMFabricConfig.OptionsFind.AlwaysVisible = true;
			viewCOMMFabricConfig.OptionsView.ShowGroupPanel = false;
			viewCOMMFabricConfig.CellValueChanged += new CellValueChangedEventHandler(viewCOMMFabricConfig_CellValueChanged);
			viewCOMMFabricConfig.KeyDown += new KeyEventHandler(viewCOMMFabricConfig_KeyDown);
			//
			// txtMarkFor
			//
			txtMarkFor.Location = new System.Drawing.Point(456, 54);
			txtMarkFor.Name = "txtMarkFor";
			txtMarkFor.Properties.MaxLength = 500;
			txtMarkFor.Size = new System.Drawing.Size(660, 146);
			txtMarkFor.StyleController = layoutControlCOMMFabric;
			txtMarkFor.TabIndex = 13;
			txtMarkFor.EditValueChanged += new EventHandler(txtMarkFor_EditValueChanged);
			//
			// txtInstructions
			//
			txtInstructions.Location = new System.Drawing.Point(456, 269);
			txtInstructions.Name = "txtInstructions";
			txtInstructions.Properties.MaxLength = 500;
			txtInstructions.Size = new System.Drawing.Size(660, 135);
			txtInstructions.StyleController = layoutControlCOMMFabric;
			txtInstructions.TabIndex = 12;
			txtInstructions.EditValueChanged += new EventHandler(txtInstructions_EditValueChanged);
			//
			// dtRecByMFG
			//
			dtRecByMFG.EditValue = null;
			dtRecByMFG.Location = new System.Drawing.Point(179, 328);
			dtRecByMFG.Name = "dtRecByMFG";
			dtRecByMFG.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			dtRecByMFG.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			dtRecByMFG.Size = new System.Drawing.Size(236, 32);
			dtRecByMFG.StyleController = layoutControlCOMMFabric;
			dtRecByMFG.TabIndex = 11;
			//
			// dtSentToMFG
			//
			dtSentToMFG.EditValue = null;
			dtSentToMFG.Location = new System.Drawing.Point(179, 290);
			dtSentToMFG.Name = "dtSentToMFG";
			dtSentToMFG.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			dtSentToMFG.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			dtSentToMFG.Size = new System.Drawing.Size(236, 32);
			dtSentToMFG.StyleController = layoutControlCOMMFabric;
			dtSentToMFG.TabIndex = 10;
			//
			// dtReqDeliveryDate
			//
			dtReqDeliveryDate.EditValue = null;
			dtReqDeliveryDate.Location = new System.Drawing.Point(179, 252);
			dtReqDeliveryDate.Name = "dtReqDeliveryDate";
			dtReqDeliveryDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			dtReqDeliveryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			dtReqDeliveryDate.Size = new System.Drawing.Size(236, 32);
			dtReqDeliveryDate.StyleController = layoutControlCOMMFabric;
			dtReqDeliveryDate.TabIndex = 9;
			//
			// dtSendToMFGOn
			//
			dtSendToMFGOn.EditValue = null;
			dtSendToMFGOn.Location = new System.Drawing.Point(179, 214);
			dtSendToMFGOn.Name = "dtSendToMFGOn";
			dtSendToMFGOn.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			dtSendToMFGOn.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			dtSendToMFGOn.Size = new System.Drawing.Size(236, 32);
			dtSendToMFGOn.StyleController = layoutControlCOMMFabric;
			dtSendToMFGOn.TabIndex = 8;
			//
			// txtQtyToShip
			//
			txtQtyToShip.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			txtQtyToShip.Location = new System.Drawing.Point(179, 176);
			txtQtyToShip.Name = "txtQtyToShip";
			txtQtyToShip.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			txtQtyToShip.Properties.DisplayFormat.FormatString = "N2";
			txtQtyToShip.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtQtyToShip.Size = new System.Drawing.Size(236, 32);
			txtQtyToShip.StyleController = layoutControlCOMMFabric;
			txtQtyToShip.TabIndex = 7;
			//
			// txtRemainingQty
			//
			txtRemainingQty.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			txtRemainingQty.Location = new System.Drawing.Point(179, 138);
			txtRemainingQty.Name = "txtRemainingQty";
			txtRemainingQty.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			txtRemainingQty.Properties.DisplayFormat.FormatString = "N4";
			txtRemainingQty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtRemainingQty.Properties.ReadOnly = true;
			txtRemainingQty.Size = new System.Drawing.Size(236, 32);
			txtRemainingQty.StyleController = layoutControlCOMMFabric;
			txtRemainingQty.TabIndex = 6;
			txtRemainingQty.EditValueChanged += new EventHandler(txtRemainingQty_EditValueChanged);
			//
			// txtBOMQty
			//
			txtBOMQty.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			txtBOMQty.Location = new System.Drawing.Point(179, 100);
			txtBOMQty.Name = "txtBOMQty";
			txtBOMQty.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			txtBOMQty.Properties.DisplayFormat.FormatString = "N4";
			txtBOMQty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtBOMQty.Properties.ReadOnly = true;
			txtBOMQty.Size = new System.Drawing.Size(236, 32);
			txtBOMQty.StyleController = layoutControlCOMMFabric;
			txtBOMQty.TabIndex = 5;
			//
			// cboShipToMFG
			//
			cboShipToMFG.Location = new System.Drawing.Point(179, 62);
			cboShipToMFG.Name = "cboShipToMFG";
			cboShipToMFG.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			cboShipToMFG.Properties.NullText = "";
			cboShipToMFG.Size = new System.Drawing.Size(236, 32);
			cboShipToMFG.StyleController = layoutControlCOMMFabric;
			cboShipToMFG.TabIndex = 4;
			//
			// Root
			//
			Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				layoutGroupMarkFor,
				layoutGroupSpecialInstructions,
				layoutGroupGrid,
				layoutGroupCommInfo,
				layoutItemSave,
				emptySpaceItem2,
				splitterItem1,
				splitterItem3,
				splitterItem2});
			Root.Name = "Root";
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
			Root.Size = new System.Drawing.Size(1133, 952);
			Root.TextVisible = false;
			//
			// layoutGroupMarkFor
			//
			layoutGroupMarkFor.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupMarkFor.CaptionImageOptions.SvgImage");
			layoutGroupMarkFor.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			buttonImageOptions1.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions1.SvgImage");
			buttonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
			layoutGroupMarkFor.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
				new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Builder", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnBuilder", -1)});
			layoutGroupMarkFor.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			layoutGroupMarkFor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemMarkFor });
			layoutGroupMarkFor.Location = new System.Drawing.Point(439, 0);
			layoutGroupMarkFor.Name = "layoutGroupMarkFor";
			layoutGroupMarkFor.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutGroupMarkFor.Size = new System.Drawing.Size(674, 197);
			layoutGroupMarkFor.Text = "Mark For (0 / 500)";
			layoutGroupMarkFor.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(layoutGroupMarkFor_CustomButtonClick);
			//
			// layoutItemMarkFor
			//
			layoutItemMarkFor.Control = txtMarkFor;
			layoutItemMarkFor.Location = new System.Drawing.Point(0, 0);
			layoutItemMarkFor.Name = "layoutItemMarkFor";
			layoutItemMarkFor.Size = new System.Drawing.Size(666, 152);
			layoutItemMarkFor.Text = "Mark For";
			layoutItemMarkFor.TextVisible = false;
			//
			// layoutGroupSpecialInstructions
			//
			layoutGroupSpecialInstructions.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupSpecialInstructions.CaptionImageOptions.SvgImage");
			layoutGroupSpecialInstructions.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			buttonImageOptions2.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions2.SvgImage");
			buttonImageOptions2.SvgImageSize = new System.Drawing.Size(20, 20);
			layoutGroupSpecialInstructions.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
				new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Builder", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnBuilder", -1)});
			layoutGroupSpecialInstructions.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			layoutGroupSpecialInstructions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemSpecailInstructions });
			layoutGroupSpecialInstructions.Location = new System.Drawing.Point(439, 215);
			layoutGroupSpecialInstructions.Name = "layoutGroupSpecialInstructions";
			layoutGroupSpecialInstructions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutGroupSpecialInstructions.Size = new System.Drawing.Size(674, 186);
			layoutGroupSpecialInstructions.Text = "Special Instructions (0 / 500)";
			layoutGroupSpecialInstructions.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(layoutGroupSpecialInstructions_CustomButtonClick);
			//
			// layoutItemSpecailInstructions
			//
			layoutItemSpecailInstructions.Control = txtInstructions;
			layoutItemSpecailInstructions.Location = new System.Drawing.Point(0, 0);
			layoutItemSpecailInstructions.Name = "layoutItemSpecailInstructions";
			layoutItemSpecailInstructions.Size = new System.Drawing.Size(666, 141);
			layoutItemSpecailInstructions.Text = "Special Instructions";
			layoutItemSpecailInstructions.TextVisible = false;
			//
			// layoutGroupGrid
			//
			layoutGroupGrid.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupGrid.CaptionImageOptions.SvgImage");
			layoutGroupGrid.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			layoutGroupGrid.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemGrid });
			layoutGroupGrid.Location = new System.Drawing.Point(0, 419);
			layoutGroupGrid.Name = "layoutGroupGrid";
			layoutGroupGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutGroupGrid.Size = new System.Drawing.Size(1113, 471);
			layoutGroupGrid.Text = "Description";
			//
			// layoutItemGrid
			//
			layoutItemGrid.Control = GridTemplateCOMMConfig;
			layoutItemGrid.Location = new System.Drawing.Point(0, 0);
			layoutItemGrid.Name = "layoutItemGrid";
			layoutItemGrid.Size = new System.Drawing.Size(1105, 427);
			layoutItemGrid.TextVisible = false;
			//
			// layoutGroupCommInfo
			//
			layoutGroupCommInfo.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupCommInfo.CaptionImageOptions.SvgImage");
			layoutGroupCommInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			layoutGroupCommInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				layoutItemRecByMFG,
				layoutItemSentToMFG,
				layoutItemReqDeliveryDate,
				layoutItemSendToMFGOn,
				layoutItemQtyToShip,
				layoutItemRemainingQty,
				layoutItemBOMQty,
				layoutItemShipToMFG,
				emptySpaceItem1});
			layoutGroupCommInfo.Location = new System.Drawing.Point(0, 0);
			layoutGroupCommInfo.Name = "layoutGroupCommInfo";
			layoutGroupCommInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 9);
			layoutGroupCommInfo.Size = new System.Drawing.Size(421, 401);
			layoutGroupCommInfo.Text = "COMM Information";
			//
			// layoutItemRecByMFG
			//
			layoutItemRecByMFG.Control = dtRecByMFG;
			layoutItemRecByMFG.Location = new System.Drawing.Point(0, 266);
			layoutItemRecByMFG.Name = "layoutItemRecByMFG";
			layoutItemRecByMFG.Size = new System.Drawing.Size(395, 38);
			layoutItemRecByMFG.Text = "Rec by MFG On";
			layoutItemRecByMFG.TextSize = new System.Drawing.Size(135, 19);
			//
			// layoutItemSentToMFG
			//
			layoutItemSentToMFG.Control = dtSentToMFG;
			layoutItemSentToMFG.Location = new System.Drawing.Point(0, 228);
			layoutItemSentToMFG.Name = "layoutItemSentToMFG";
			layoutItemSentToMFG.Size = new System.Drawing.Size(395, 38);
			layoutItemSentToMFG.Text = "Sent to MFG On";
			layoutItemSentToMFG.TextSize = new System.Drawing.Size(135, 19);
			//
			// layoutItemReqDeliveryDate
			//
			layoutItemReqDeliveryDate.Control = dtReqDeliveryDate;
			layoutItemReqDeliveryDate.Location = new System.Drawing.Point(0, 190);
			layoutItemReqDeliveryDate.Name = "layoutItemReqDeliveryDate";
			layoutItemReqDeliveryDate.Size = new System.Drawing.Size(395, 38);
			layoutItemReqDeliveryDate.Text = "Req Delivery Date";
			layoutItemReqDeliveryDate.TextSize = new System.Drawing.Size(135, 19);
			//
			// layoutItemSendToMFGOn
			//
			layoutItemSendToMFGOn.Control = dtSendToMFGOn;
			layoutItemSendToMFGOn.Location = new System.Drawing.Point(0, 152);
			layoutItemSendToMFGOn.Name = "layoutItemSendToMFGOn";
			layoutItemSendToMFGOn.Size = new System.Drawing.Size(395, 38);
			layoutItemSendToMFGOn.Text = "Send to MFG On";
			layoutItemSendToMFGOn.TextSize = new System.Drawing.Size(135, 19);
			//
			// layoutItemQtyToShip
			//
			layoutItemQtyToShip.Control = txtQtyToShip;
			layoutItemQtyToShip.Location = new System.Drawing.Point(0, 114);
			layoutItemQtyToShip.Name = "layoutItemQtyToShip";
			layoutItemQtyToShip.Size = new System.Drawing.Size(395, 38);
			layoutItemQtyToShip.Text = "Qty to Ship to MFG";
			layoutItemQtyToShip.TextSize = new System.Drawing.Size(135, 19);
			//
			// layoutItemRemainingQty
			//
			layoutItemRemainingQty.Control = txtRemainingQty;
			layoutItemRemainingQty.Location = new System.Drawing.Point(0, 76);
			layoutItemRemainingQty.Name = "layoutItemRemainingQty";
			layoutItemRemainingQty.Size = new System.Drawing.Size(395, 38);
			layoutItemRemainingQty.Text = "Remaining Qty";
			layoutItemRemainingQty.TextSize = new System.Drawing.Size(135, 19);
			//
			// layoutItemBOMQty
			//
			layoutItemBOMQty.Control = txtBOMQty;
			layoutItemBOMQty.Location = new System.Drawing.Point(0, 38);
			layoutItemBOMQty.Name = "layoutItemBOMQty";
			layoutItemBOMQty.Size = new System.Drawing.Size(395, 38);
			layoutItemBOMQty.Text = "BOM Qty";
			layoutItemBOMQty.TextSize = new System.Drawing.Size(135, 19);
			//
			// layoutItemShipToMFG
			//
			layoutItemShipToMFG.Control = cboShipToMFG;
			layoutItemShipToMFG.CustomizationFormText = "Ship To MFG";
			layoutItemShipToMFG.Location = new System.Drawing.Point(0, 0);
			layoutItemShipToMFG.Name = "layoutItemShipToMFG";
			layoutItemShipToMFG.Size = new System.Drawing.Size(395, 38);
			layoutItemShipToMFG.Text = "Ship To MFG";
			layoutItemShipToMFG.TextSize = new System.Drawing.Size(135, 19);
			//
			// emptySpaceItem1
			//
			emptySpaceItem1.Location = new System.Drawing.Point(0, 304);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(395, 35);
			//
			// layoutItemSave
			//
			layoutItemSave.Control = btnSaveCOMM;
			layoutItemSave.Location = new System.Drawing.Point(817, 890);
			layoutItemSave.Name = "layoutItemSave";
			layoutItemSave.Size = new System.Drawing.Size(296, 42);
			layoutItemSave.TextVisible = false;
			//
			// emptySpaceItem2
			//
			emptySpaceItem2.Location = new System.Drawing.Point(0, 890);
			emptySpaceItem2.Name = "emptySpaceItem2";
			emptySpaceItem2.Size = new System.Drawing.Size(817, 42);
			//
			// splitterItem1
			//
			splitterItem1.Location = new System.Drawing.Point(0, 401);
			splitterItem1.Name = "splitterItem1";
			splitterItem1.Size = new System.Drawing.Size(1113, 18);
			//
			// splitterItem3
			//
			splitterItem3.Location = new System.Drawing.Point(421, 0);
			splitterItem3.Name = "splitterItem3";
			splitterItem3.Size = new System.Drawing.Size(18, 401);
			//
			// splitterItem2
			//
			splitterItem2.Location = new System.Drawing.Point(439, 197);
			splitterItem2.Name = "splitterItem2";
			splitterItem2.Size = new System.Drawing.Size(674, 18);
			//
			// ctlCOMFabricSetup
			//
			AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
			AutoScaleMode = AutoScaleMode.Dpi;
			Controls.Add(layoutControlCOMMFabric);
			Name = "ctlCOMFabricSetup";
			Size = new System.Drawing.Size(1133, 952);
			Load += new EventHandler(ctlCOMFabricSetup_Load);
			((System.ComponentModel.ISupportInitialize)layoutControlCOMMFabric).EndInit();
			layoutControlCOMMFabric.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)GridTemplateCOMMConfig.SplitContainer.Panel1).EndInit();
			((System.ComponentModel.ISupportInitialize)GridTemplateCOMMConfig.SplitContainer.Panel2).EndInit();
			GridTemplateCOMMConfig.SplitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)GridTemplateCOMMConfig.SplitContainer).EndInit();
			GridTemplateCOMMConfig.SplitContainer.ResumeLayout(false);
			GridTemplateCOMMConfig.ResumeLayout(false);
			GridTemplateCOMMConfig.PerformLayout();
			((System.ComponentModel.ISupportInitialize)gridCOMMFabricConfig).EndInit();
			((System.ComponentModel.ISupportInitialize)viewCOMMFabricConfig).EndInit();
			((System.ComponentModel.ISupportInitialize)txtMarkFor.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtInstructions.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)dtRecByMFG.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)dtRecByMFG.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)dtSentToMFG.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)dtSentToMFG.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)dtReqDeliveryDate.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)dtReqDeliveryDate.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)dtSendToMFGOn.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)dtSendToMFGOn.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtQtyToShip.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtRemainingQty.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtBOMQty.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)cboShipToMFG.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)Root).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutGroupMarkFor).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutItemMarkFor).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutGroupSpecialInstructions).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutItemSpecailInstructions).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutGroupGrid).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutItemGrid).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutGroupCommInfo).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutItemRecByMFG).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutItemSentToMFG).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutItemReqDeliveryDate).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutItemSendToMFGOn).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutItemQtyToShip).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutItemRemainingQty).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutItemBOMQty).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutItemShipToMFG).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutItemSave).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)splitterItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)splitterItem2).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// InitializeComponent has to run first, because the next three lines write into controls
		/// it creates. The BOM quantity set here is the starting figure CalculateRemaining
		/// subtracts from.
		/// </summary>
		public ctlCOMFabricSetup(string PartDesc, decimal BOMQty, int BOMItem) {
			InitializeComponent();
			layoutGroupGrid.Text = PartDesc;
			txtBOMQty.Value = BOMQty;
			bomItemID = BOMItem;
		}

		/// <summary>
		/// The two loads run concurrently. EnableEditableFields waits for both because it looks up
		/// grid columns by name, and those columns exist only once LoadGrid has bound the data.
		/// </summary>
		private async void ctlCOMFabricSetup_Load(object sender, EventArgs e) {
			await Task.WhenAll(
				LoadDropDowns(),
				LoadGrid()
			);
			EnableEditableFields();
		}

		/// <summary>
		/// Only companies with IsComshipTo = 1 and Deleted = 0 are loaded, read without change
		/// tracking. Their name and location are trimmed into EMCompany objects, so the Save
		/// handler can read the chosen row back as an EMCompany.
		/// </summary>
		private async Task LoadDropDowns() {
			using (var context = new EMDataContext()) {
				var comps = await context.Companies.AsNoTracking()
					.Where(c => c.IsComshipTo == 1 && c.Deleted == 0)
					.Select(c => new EMCompany {
						ID = c.CompanyId,
						Name = c.CompanyName.Trim(),
						Location = c.LocationName.Trim(),
						Address = c.Address
					}).ToListAsync();

				var compCols = new[] {
					new LookUpColumnInfo("Name"),
					new LookUpColumnInfo("Location"),
					new LookUpColumnInfo("Address")
				};

				// The lookup shows Name, Location and Address columns, stores ID as its value and
				// displays Name.
				subs.LoadDevExpressDropDown(cboShipToMFG, comps, compCols, "ID", "Name");
			}
		}

		private async Task LoadGrid() {
			// bomItemID is an int formatted straight into the query text, and rows come back
			// ordered by Allocateddate.
			string sql = string.Format("Select * from AssignedCOMFabricView where BOMItemID = {0} order by Allocateddate", bomItemID);
			await subs.BindDevXSQLGridAsync(gridCOMMFabricConfig, viewCOMMFabricConfig, sql, string.Empty, string.Empty, false, string.Empty, GridTemplateCOMMConfig);
			GridTemplateCOMMConfig.ApplyDefaultLayout();
			GridTemplateCOMMConfig.SQLQuery = sql;
			// Runs after every (re)load, so the remaining quantity, and through its change handler
			// the quantity to ship, always reflect the rows just fetched.
			CalculateRemaining();
		}

		/// <summary>
		/// Turns on editing for the view as a whole, then allows the nine named columns. Each name
		/// must match a column the grid query returns, and UpdateCOMFabricCellAsync only writes
		/// these same fields.
		/// </summary>
		private void EnableEditableFields() {
			viewCOMMFabricConfig.OptionsBehavior.Editable = true;
			viewCOMMFabricConfig.Columns["COMQty"].OptionsColumn.AllowEdit = true;
			viewCOMMFabricConfig.Columns["SendToMFGCompanyID"].OptionsColumn.AllowEdit = true;
			viewCOMMFabricConfig.Columns["SendToMFGOn"].OptionsColumn.AllowEdit = true;
			viewCOMMFabricConfig.Columns["SentToMFGOn"].OptionsColumn.AllowEdit = true;
			viewCOMMFabricConfig.Columns["NotesforPO"].OptionsColumn.AllowEdit = true;
			viewCOMMFabricConfig.Columns["RequestedDeliveryDate"].OptionsColumn.AllowEdit = true;
            viewCOMMFabricConfig.Columns["MarkForText"].OptionsColumn.AllowEdit = true;
            viewCOMMFabricConfig.Columns["SpecialInstructionsText"].OptionsColumn.AllowEdit = true;
            viewCOMMFabricConfig.Columns["ManufacturerReceivedOn"].OptionsColumn.AllowEdit = true;
        }

		/// <summary>
		/// Sums COMQty over the rows the view currently shows by visible index, converting each
		/// index to a row handle. Negative handles (group rows) are skipped, and a null cell counts
		/// as 0. Example: BOM Qty 10 with rows of 3 and 2.5 gives remaining 4.5. An empty view
		/// gives the full BOM Qty. Setting txtRemainingQty fires its change handler, which copies
		/// the result into txtQtyToShip.
		/// </summary>
		public void CalculateRemaining() {
			if (viewCOMMFabricConfig.RowCount > 0) {
				decimal totalCOMQty = 0;
				for (int i = 0; i < viewCOMMFabricConfig.RowCount; i++) {
					int rowHandle = viewCOMMFabricConfig.GetVisibleRowHandle(i);

					if (rowHandle < 0) continue;
					totalCOMQty += Convert.ToDecimal(viewCOMMFabricConfig.GetRowCellValue(rowHandle, "COMQty") ?? 0);
				}
				txtRemainingQty.Value = txtBOMQty.Value - totalCOMQty;
			}else {
				txtRemainingQty.Value = txtBOMQty.Value;
			}

		}

		/// <summary>
		/// Only the Delete key with at least one selected row and a "Yes" confirmation goes
		/// further.
		/// </summary>
		private async void viewCOMMFabricConfig_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode != Keys.Delete) return;
			if (viewCOMMFabricConfig.SelectedRowsCount <= 0 ||
					XtraMessageBox.Show("Are you sure you want to delete the selected row(s)?",
										"Confirm Delete",
										MessageBoxButtons.YesNo,
										MessageBoxIcon.Question) != DialogResult.Yes) return;

			viewCOMMFabricConfig.LoadingPanelVisible = true;
			try {
				// A set, so a COMFabricID selected more than once is deleted only once.
				var idsToDelete = new System.Collections.Generic.HashSet<int>();
				int cantDeleteCount = 0;

				// 1. Identify valid rows to delete first
				foreach (int row in viewCOMMFabricConfig.GetSelectedRows()) {
					int comFabricID = Convert.ToInt32(viewCOMMFabricConfig.GetRowCellValue(row, "COMFabricID"));
					var manufacturerReceivedOn = viewCOMMFabricConfig.GetRowCellValue(row, "ManufacturerReceivedOn") as DateTime?;

					// Rows that already have a ManufacturerReceivedOn date are kept and counted
					// for the message shown at the end.
					if (manufacturerReceivedOn == null) {
						idsToDelete.Add(comFabricID);
					} else {
						cantDeleteCount++;
					}
				}

				// 2. Perform Bulk Delete in one single trip
				if (idsToDelete.Count > 0) {
					// Dapper expands "IN @IDs" into one parameter per ID, so every allowed row is
					// removed in a single statement.
					using (var connection = new SqlConnection(Globals.ConnectionString)) {
						// Dapper/ADO.NET allows passing collections directly
						await connection.ExecuteAsync(
							"DELETE FROM BOMItemsCOMFabricOptions WHERE COMFabricID IN @IDs;",
							new { IDs = idsToDelete }
						);
					}
				}

				// 3. Clean up GridView
				foreach (int rowHandle in viewCOMMFabricConfig.GetSelectedRows().OrderByDescending(x => x)) {
					int comFabricID = Convert.ToInt32(viewCOMMFabricConfig.GetRowCellValue(rowHandle, "COMFabricID"));
					if (idsToDelete.Contains(comFabricID)) viewCOMMFabricConfig.DeleteRow(rowHandle);
				}

				CalculateRemaining();

				if (cantDeleteCount > 0) {
					XtraMessageBox.Show($"Cannot delete {cantDeleteCount} rows because ManufacturerReceivedOn is not null.",
										"Delete Error",
										MessageBoxButtons.OK,
										MessageBoxIcon.Error);
				}
			} finally {
				// Runs even if the database delete throws, so the loading panel never stays on.
				viewCOMMFabricConfig.LoadingPanelVisible = false;
			}
		}

		/// <summary>
		/// The builder is given the instructions memo editor and a title, and is hosted in a tool
		/// window. Other header buttons are ignored.
		/// </summary>
		private void layoutGroupSpecialInstructions_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e) {
			if (e.Button.Properties.Tag?.ToString() == "btnBuilder") {
				NewScopeBuilder builder = new NewScopeBuilder(txtInstructions, "", "COMM Special Instructions");
				subs.AddDXToolWindow(builder, "Special Instructions Builder");
			}
		}

		/// <summary>
		/// Same as the instructions builder, but it targets the Mark For memo editor.
		/// </summary>
		private void layoutGroupMarkFor_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e) {
			if (e.Button.Properties.Tag?.ToString() == "btnBuilder") {
				NewScopeBuilder builder = new NewScopeBuilder(txtMarkFor, "", "COMM Mark For");
				subs.AddDXToolWindow(builder, "Mark For Builder");
			}
		}

		/// <summary>
		/// Each recomputed remaining quantity becomes the proposed quantity to ship, which the user
		/// can still change before saving.
		/// </summary>
		private void txtRemainingQty_EditValueChanged(object sender, EventArgs e) {
			txtQtyToShip.Value = txtRemainingQty.Value;
		}

		private async void btnSaveCOMM_Click(object sender, EventArgs e) {
			// The save stops when the selected row is not an EMCompany, which includes when nothing
			// is selected.
			var comp = cboShipToMFG.GetSelectedDataRow() as EMCompany;
			if (comp == null) {
				XtraMessageBox.Show("Please select a Manufacturer to send to.", "Save Aborted", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// The button and the loading panel are restored in the finally block even when the
			// insert or the reload throws.
			btnSaveCOMM.Enabled = false; // Prevent double clicks
			viewCOMMFabricConfig.LoadingPanelVisible = true;
			try {
				using (var connection = new SqlConnection(Globals.ConnectionString)) {
					// Parameterize ALL values, including the Dates
					var parameters = new {
						BOMItemID = bomItemID,
						COMQty = txtQtyToShip.Value,
						SendToMFGCompanyID = comp.ID,
						UserID = Globals.LoggedInUser.ID,
						SendToMFGOn = dtSendToMFGOn.EditValue == null ? (DateTime?)null : dtSendToMFGOn.DateTime,
						NotesForPO = "",
						RequestedDeliveryDate = dtReqDeliveryDate.EditValue == null ? (DateTime?)null : dtReqDeliveryDate.DateTime,
						MarkForText = txtMarkFor.Text,
						SpecialInstructionsText = txtInstructions.Text,
						SentToMFGOn = dtSentToMFG.EditValue == null ? (DateTime?)null : dtSentToMFG.DateTime,
						ManufacturerReceivedOn = dtRecByMFG.EditValue == null ? (DateTime?)null : dtRecByMFG.DateTime
					};

					// Create a VALUES clause that uses parameters for EVERYTHING
					string sql = @"
								INSERT INTO BOMItemsCOMFabricOptions
								(
									  BOMItemID
									, COMQty
									, SendToMFGCompanyID
									, UserID
									, SendToMFGOn
									, NotesForPO
									, RequestedDeliveryDate
									, MarkForText
									, SpecialInstructionsText
									, SentToMFGOn
									, ManufacturerReceivedOn
								)
								VALUES
								(
									  @BOMItemID
									, @COMQty
									, @SendToMFGCompanyID
									, @UserID
									, @SendToMFGOn
									, @NotesForPO
									, @RequestedDeliveryDate
									, @MarkForText
									, @SpecialInstructionsText
									, @SentToMFGOn
									, @ManufacturerReceivedOn
								);

								SELECT CAST(SCOPE_IDENTITY() AS INT);";

					await connection.ExecuteAsync(sql, parameters);
				}

				// Reloading recomputes the remaining quantity and resets the quantity to ship.
				// Only the manufacturer is cleared, so the next save needs a new choice, while the
				// dates and texts stay as typed.
				await LoadGrid();
				cboShipToMFG.EditValue = null;
			} finally {
				btnSaveCOMM.Enabled = true;
				viewCOMMFabricConfig.LoadingPanelVisible = false;
			}
		}

		/// <summary>
		/// Fires for every cell edit. The row's COMFabricID picks the database row, and only a
		/// COMQty change affects the remaining total.
		/// </summary>
		private async void viewCOMMFabricConfig_CellValueChanged(object sender, CellValueChangedEventArgs e) {
			viewCOMMFabricConfig.LoadingPanelVisible = true;
			try {
				int comFabricID = Convert.ToInt32(viewCOMMFabricConfig.GetRowCellValue(e.RowHandle, "COMFabricID"));
				await UpdateCOMFabricCellAsync(comFabricID, e.Column.FieldName, e.Value);

				if (e.Column.FieldName == "COMQty") CalculateRemaining();

			} finally {
				viewCOMMFabricConfig.LoadingPanelVisible = false;
			}
		}
		/// <summary>
		/// Chooses the UPDATE statement by column name. A column not listed here, such as a
		/// read-only one, returns without any database call.
		/// </summary>
		private async Task UpdateCOMFabricCellAsync(int comFabricID, string columnName, object value) {
			string queryText;

			switch (columnName) {
				case "COMQty":
					// A null or DBNull quantity is refused with a message, and no update is sent.
					if (value == null || value == DBNull.Value) {
						XtraMessageBox.Show("You cannot set the COM Qty to nothing. You can delete the line by selecting the row and pressing Delete.", "Save Aborted", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					queryText = "UPDATE BOMItemsCOMFabricOptions SET COMQty = @Value WHERE COMFabricID = @COMFabricID;";
					break;

				case "SendToMFGCompanyID":
					if (value == null || value == DBNull.Value) {
						XtraMessageBox.Show("You cannot set the Manufacturer to nothing. You can delete the line by selecting the row and pressing Delete.", "Save Aborted", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					queryText = "UPDATE BOMItemsCOMFabricOptions SET SendToMFGCompanyID = @Value WHERE COMFabricID = @COMFabricID;";
					break;

				case "SendToMFGOn":
				case "SentToMFGOn":
				case "NotesforPO":
				case "RequestedDeliveryDate":
                case "MarkForText":
                case "SpecialInstructionsText":
                case "ManufacturerReceivedOn":
                    // The column name is placed inside brackets in the text, but it can only be
                    // one of the case labels above; the new value itself is always a parameter.
                    queryText = $"UPDATE BOMItemsCOMFabricOptions SET [{columnName}] = @Value WHERE COMFabricID = @COMFabricID;";
					break;

				default:
					return;
			}

			using (var connection = new SqlConnection(Globals.ConnectionString)) {
				// Convert DBNull to C# null so Dapper writes "NULL" to SQL instead of failing
				await connection.ExecuteAsync(queryText, new {
					Value = value == DBNull.Value ? null : value,
					COMFabricID = comFabricID
				});
			}
		}

		/// <summary>
		/// Shows the live character count in the group caption and turns it Firebrick at 500 or
		/// more, the editor's MaxLength. For example, 500 characters gives "Mark for (500 / 500)"
		/// in red.
		/// </summary>
		private void txtMarkFor_EditValueChanged(object sender, EventArgs e) {
			int currentCount = (txtMarkFor.Text).Length;
			layoutGroupMarkFor.Text = $"Mark for ({currentCount} / 500)";
			layoutGroupMarkFor.AppearanceGroup.ForeColor = currentCount >= 500 ? System.Drawing.Color.Firebrick : System.Drawing.SystemColors.ControlText;
		}

		/// <summary>
		/// Same counter as Mark For, applied to the special instructions editor and its group
		/// caption.
		/// </summary>
		private void txtInstructions_EditValueChanged(object sender, EventArgs e) {
			int currentCount = (txtInstructions.Text).Length;
			layoutGroupSpecialInstructions.Text = $"Special Instructions ({currentCount} / 500)";
			layoutGroupSpecialInstructions.AppearanceGroup.ForeColor = currentCount >= 500 ? System.Drawing.Color.Firebrick : System.Drawing.SystemColors.ControlText;
		}
	}
}
