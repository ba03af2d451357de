/*
 * Configures the order-entry control's designer-built UI: ribbon buttons get captions, images,
 * tooltips and click handlers and are grouped into the Orders, Items and Part Options ribbon
 * groups. It also sets up a required tax-code combo, a process flyout panel with its options
 * layout, and read-only orders grid columns with currency, percent or date formats.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraSpellChecker;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Dynamic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Windows.Forms;
using TwoFactorAuthNet;
using Microsoft.Web.WebView2.Core;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using static mirevik.Main;
using FontStyle = System.Drawing.FontStyle;
using View = DevExpress.XtraGrid.Views.Grid.GridView;
namespace mirevik
{
    public partial class ctlOrderEntry : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Every field control used here must already be constructed before this runs, because the
        /// method only sets their properties; tooltip and appearance objects are local and attach
        /// by assignment.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOrderEntry));
            DevExpress.Utils.SuperToolTip superToolTip124 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem124 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem124 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem124 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip125 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem125 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem125 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem125 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip126 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem126 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem126 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem126 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip127 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem127 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem127 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem127 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip128 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem128 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem128 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem128 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip129 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem129 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem129 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem129 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip130 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem130 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem130 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem130 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            //
            // btnDeleteFinish
            // 
            this.btnDeleteFinish.Caption = "Delete Part Option";
            this.btnDeleteFinish.Id = 18;
            this.btnDeleteFinish.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteFinish.ImageOptions.SvgImage")));
            this.btnDeleteFinish.Name = "btnDeleteFinish";
            toolTipTitleItem124.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage15")));
            toolTipTitleItem124.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem124.Text = "Delete Part Option";
            toolTipItem124.Text = "Delete the selected Options / Finishes.\r\n\r\nNote: Modifying Options / Finishes in" +
    " \r\nOrder Entry does not affect PO Generation.";
            superToolTip124.Items.Add(toolTipTitleItem124);
            superToolTip124.Items.Add(toolTipSeparatorItem124);
            superToolTip124.Items.Add(toolTipItem124);
            this.btnDeleteFinish.SuperTip = superToolTip124;
            this.btnDeleteFinish.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDeleteFinish.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteFinish_ItemClick);
            // 
            // btnMultipleFinishes
            // 
            this.btnMultipleFinishes.Caption = "Modify Multiple Part Options";
            this.btnMultipleFinishes.Id = 19;
            this.btnMultipleFinishes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMultipleFinishes.ImageOptions.SvgImage")));
            this.btnMultipleFinishes.Name = "btnMultipleFinishes";
            toolTipTitleItem125.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage16")));
            toolTipTitleItem125.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem125.Text = "Modify Multiple Part Options";
            toolTipItem125.Text = "Open a window to Modify multiple of the \r\nsame Option / Finish accross multiple p" +
    "arts.\r\n\r\n\r\nNote: Modifying Options / Finishes in \r\nOrder Entry does not affect" +
    " PO Generation.";
            superToolTip125.Items.Add(toolTipTitleItem125);
            superToolTip125.Items.Add(toolTipSeparatorItem125);
            superToolTip125.Items.Add(toolTipItem125);
            this.btnMultipleFinishes.SuperTip = superToolTip125;
            this.btnMultipleFinishes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultipleFinishes_ItemClick);
            // 
            // btnAddUnMappedPart
            // 
            this.btnAddUnMappedPart.Caption = "Add Un-Mapped Part";
            this.btnAddUnMappedPart.Id = 20;
            this.btnAddUnMappedPart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddUnMappedPart.ImageOptions.SvgImage")));
            this.btnAddUnMappedPart.Name = "btnAddUnMappedPart";
            toolTipTitleItem126.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage17")));
            toolTipTitleItem126.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem126.Text = "Add Un-Mapped Part";
            toolTipItem126.Text = resources.GetString("toolTipItem43.Text");
            superToolTip126.Items.Add(toolTipTitleItem126);
            superToolTip126.Items.Add(toolTipSeparatorItem126);
            superToolTip126.Items.Add(toolTipItem126);
            this.btnAddUnMappedPart.SuperTip = superToolTip126;
            this.btnAddUnMappedPart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddUnMappedPart_ItemClick);
            // 
            // btnTogglePrintOnReports
            // 
            this.btnTogglePrintOnReports.Caption = "Toggle Print On Reports For Selected Item(s)";
            this.btnTogglePrintOnReports.Id = 21;
            this.btnTogglePrintOnReports.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTogglePrintOnReports.ImageOptions.SvgImage")));
            this.btnTogglePrintOnReports.Name = "btnTogglePrintOnReports";
            toolTipTitleItem127.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage18")));
            toolTipTitleItem127.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem127.Text = "Toggle Print On Reports For Selected Item(s)";
            toolTipItem127.Text = "Update all selected parts to change the \"Print On Reports\"\r\nvalue to the opposi" +
    "te of what it is now.\r\n\r\nPrint On Reports affects both the Packing Slip and the" +
    " \r\nCustomer Invoice reports.";
            superToolTip127.Items.Add(toolTipTitleItem127);
            superToolTip127.Items.Add(toolTipSeparatorItem127);
            superToolTip127.Items.Add(toolTipItem127);
            this.btnTogglePrintOnReports.SuperTip = superToolTip127;
            this.btnTogglePrintOnReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTogglePrintOnReports_ItemClick);
            // 
            // btnLockUnlockOrder
            // 
            this.btnLockUnlockOrder.Caption = "Lock / Unlock Order";
            this.btnLockUnlockOrder.Id = 22;
            this.btnLockUnlockOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLockUnlockOrder.ImageOptions.SvgImage")));
            this.btnLockUnlockOrder.Name = "btnLockUnlockOrder";
            toolTipTitleItem128.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage19")));
            toolTipTitleItem128.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem128.Text = "Lock / Unlock Order";
            toolTipItem128.Text = resources.GetString("toolTipItem45.Text");
            superToolTip128.Items.Add(toolTipTitleItem128);
            superToolTip128.Items.Add(toolTipSeparatorItem128);
            superToolTip128.Items.Add(toolTipItem128);
            this.btnLockUnlockOrder.SuperTip = superToolTip128;
            this.btnLockUnlockOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLockUnlockOrder_ItemClick);
            // 
            // btnConfigureCustomInvoiceItems
            // 
            this.btnConfigureCustomInvoiceItems.Caption = "Configure Custom Invoice Items";
            this.btnConfigureCustomInvoiceItems.Id = 23;
            this.btnConfigureCustomInvoiceItems.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnConfigureCustomInvoiceItems.ImageOptions.SvgImage")));
            this.btnConfigureCustomInvoiceItems.Name = "btnConfigureCustomInvoiceItems";
            toolTipTitleItem129.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage20")));
            toolTipTitleItem129.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem129.Text = "Configure Custom Invoice Items";
            toolTipItem129.Text = resources.GetString("toolTipItem46.Text");
            superToolTip129.Items.Add(toolTipTitleItem129);
            superToolTip129.Items.Add(toolTipSeparatorItem129);
            superToolTip129.Items.Add(toolTipItem129);
            this.btnConfigureCustomInvoiceItems.SuperTip = superToolTip129;
            this.btnConfigureCustomInvoiceItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfigureCustomInvoiceItems_ItemClick);
            // 
            // btnClearQBID
            // 
            this.btnClearQBID.Caption = "Clear QB ID";
            this.btnClearQBID.Id = 24;
            this.btnClearQBID.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClearQBID.ImageOptions.SvgImage")));
            this.btnClearQBID.Name = "btnClearQBID";
            toolTipTitleItem130.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage21")));
            toolTipTitleItem130.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem130.Text = "Clear QB ID";
            toolTipItem130.Text = "Clear the Unique ID that ties this Order to a\r\nQuickBooks Job. \r\n\r\nThis will unl" +
    "ink this order from\r\nQuickBooks and can not be undone.";
            superToolTip130.Items.Add(toolTipTitleItem130);
            superToolTip130.Items.Add(toolTipSeparatorItem130);
            superToolTip130.Items.Add(toolTipItem130);
            this.btnClearQBID.SuperTip = superToolTip130;
            this.btnClearQBID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClearQBID_ItemClick);
            //
            // btnDuplicateOrder
            //
            this.btnDuplicateOrder.Caption = "Duplicate Order";
            this.btnDuplicateOrder.Id = 25;
            this.btnDuplicateOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDuplicateOrder.ImageOptions.SvgImage")));
            this.btnDuplicateOrder.Name = "btnDuplicateOrder";
            this.btnDuplicateOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDuplicateOrder_ItemClick);
            //
            // btnOrderChangeHistory
            //
            this.btnOrderChangeHistory.Caption = "Change History";
            this.btnOrderChangeHistory.Id = 26;
            this.btnOrderChangeHistory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOrderChangeHistory.ImageOptions.SvgImage")));
            this.btnOrderChangeHistory.Name = "btnOrderChangeHistory";
            this.btnOrderChangeHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrderChangeHistory_ItemClick);
            //
            // btnItemChangeHistory
            //
            this.btnItemChangeHistory.Caption = "Item Change History";
            this.btnItemChangeHistory.Id = 27;
            this.btnItemChangeHistory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnItemChangeHistory.ImageOptions.SvgImage")));
            this.btnItemChangeHistory.Name = "btnItemChangeHistory";
            this.btnItemChangeHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemChangeHistory_ItemClick);
            // 
            // rbnPageMain
            // 
            this.rbnPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupOrders,
            this.rbnGroupItems,
            this.rbnGroupPartOptions});
            this.rbnPageMain.Name = "rbnPageMain";
            this.rbnPageMain.Text = "ribbonPage1";
            // 
            // rbnGroupOrders
            // 
            this.rbnGroupOrders.ItemLinks.Add(this.btnSave);
            this.rbnGroupOrders.ItemLinks.Add(this.btnSaveAndProcess);
            this.rbnGroupOrders.ItemLinks.Add(this.btnNewOrder);
            this.rbnGroupOrders.ItemLinks.Add(this.btnAddDeposit);
            this.rbnGroupOrders.ItemLinks.Add(this.btnAddInvoice);
            this.rbnGroupOrders.ItemLinks.Add(this.btnPackingSlip);
            this.rbnGroupOrders.ItemLinks.Add(this.btnPrintOrder);
            this.rbnGroupOrders.ItemLinks.Add(this.btnRateOrder);
            this.rbnGroupOrders.ItemLinks.Add(this.btnRefresh);
            this.rbnGroupOrders.ItemLinks.Add(this.btnOrderChangeHistory);
            this.rbnGroupOrders.ItemLinks.Add(this.btnLockUnlockOrder);
            this.rbnGroupOrders.ItemLinks.Add(this.btnConfigureCustomInvoiceItems);
            this.rbnGroupOrders.ItemLinks.Add(this.btnDuplicateOrder);
            this.rbnGroupOrders.ItemLinks.Add(this.btnClearQBID);
            this.rbnGroupOrders.ItemLinks.Add(this.btnDeleteOrder);
            this.rbnGroupOrders.Name = "rbnGroupOrders";
            this.rbnGroupOrders.Text = "Orders";
            // 
            // rbnGroupItems
            // 
            this.rbnGroupItems.ItemLinks.Add(this.btnAddParts);
            this.rbnGroupItems.ItemLinks.Add(this.btnAddUnMappedPart);
            this.rbnGroupItems.ItemLinks.Add(this.btnMoveToAnotherOrder);
            this.rbnGroupItems.ItemLinks.Add(this.btnMoveToNewOrder);
            this.rbnGroupItems.ItemLinks.Add(this.btnTogglePrintOnReports);
            this.rbnGroupItems.ItemLinks.Add(this.btnItemChangeHistory);
            this.rbnGroupItems.ItemLinks.Add(this.btnDeleteLineItems);
            this.rbnGroupItems.Name = "rbnGroupItems";
            this.rbnGroupItems.Text = "Items";
            // 
            // rbnGroupPartOptions
            // 
            this.rbnGroupPartOptions.ItemLinks.Add(this.btnAddFinish);
            this.rbnGroupPartOptions.ItemLinks.Add(this.btnMultipleFinishes);
            this.rbnGroupPartOptions.ItemLinks.Add(this.btnDeleteFinish);
            this.rbnGroupPartOptions.Name = "rbnGroupPartOptions";
            this.rbnGroupPartOptions.Text = "Part Options";
            // 
            // dtFirstInstall
            // 
            this.dtFirstInstall.EditValue = null;
            this.dtFirstInstall.Location = new System.Drawing.Point(1194, 382);
            this.dtFirstInstall.MenuManager = this.rbnOrderEntry;
            this.dtFirstInstall.Name = "dtFirstInstall";
            this.dtFirstInstall.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFirstInstall.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFirstInstall.Properties.ReadOnly = true;
            this.dtFirstInstall.Size = new System.Drawing.Size(198, 32);
            this.dtFirstInstall.StyleController = this.layoutControlOrderEntryMain;
            this.dtFirstInstall.TabIndex = 64;
            // 
            // cboTaxCodes
            // 
            this.cboTaxCodes.Location = new System.Drawing.Point(762, 593);
            this.cboTaxCodes.MenuManager = this.rbnOrderEntry;
            this.cboTaxCodes.Name = "cboTaxCodes";
            this.cboTaxCodes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Apply", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, serializableAppearanceObject8, serializableAppearanceObject9, serializableAppearanceObject10, "", "btnApply", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "SP", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, serializableAppearanceObject12, serializableAppearanceObject13, serializableAppearanceObject14, "", "btnSP", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboTaxCodes.Properties.NullText = "";
            this.cboTaxCodes.Size = new System.Drawing.Size(229, 32);
            this.cboTaxCodes.StyleController = this.layoutControlOrderEntryMain;
            this.cboTaxCodes.TabIndex = 63;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Tax Code is Required.";
            this.dxValidationProvider1.SetValidationRule(this.cboTaxCodes, conditionValidationRule2);
            this.cboTaxCodes.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.simpleCalcSpTax_ButtonClick);
            //
            // pnlProcess
            // 
            this.pnlProcess.Controls.Add(this.flyoutProcessPanel);
            this.pnlProcess.Location = new System.Drawing.Point(3, 3);
            this.pnlProcess.Name = "pnlProcess";
            this.pnlProcess.Size = new System.Drawing.Size(560, 453);
            this.pnlProcess.TabIndex = 62;
            //
            // flyoutProcessPanel
            // 
            this.flyoutProcessPanel.Controls.Add(this.flyoutPanelControlProcess);
            this.flyoutProcessPanel.Location = new System.Drawing.Point(93, 3);
            this.flyoutProcessPanel.Name = "flyoutProcessPanel";
            this.flyoutProcessPanel.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.BottomRight;
            this.flyoutProcessPanel.OwnerControl = this.rbnOrderEntry;
            this.flyoutProcessPanel.Size = new System.Drawing.Size(376, 372);
            this.flyoutProcessPanel.TabIndex = 0;
            // 
            // flyoutPanelControlProcess
            // 
            this.flyoutPanelControlProcess.Controls.Add(this.layoutControlProcessBOM);
            this.flyoutPanelControlProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControlProcess.FlyoutPanel = this.flyoutProcessPanel;
            this.flyoutPanelControlProcess.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControlProcess.Name = "flyoutPanelControlProcess";
            this.flyoutPanelControlProcess.Size = new System.Drawing.Size(376, 372);
            this.flyoutPanelControlProcess.TabIndex = 0;
            // 
            // layoutControlProcessBOM
            // 
            this.layoutControlProcessBOM.Controls.Add(this.btnCancelProcess);
            this.layoutControlProcessBOM.Controls.Add(this.btnProcessBOMItems);
            this.layoutControlProcessBOM.Controls.Add(this.chkBreakoutPhases);
            this.layoutControlProcessBOM.Controls.Add(this.chkRememberSettings);
            this.layoutControlProcessBOM.Controls.Add(this.chkIgnoreZero);
            this.layoutControlProcessBOM.Controls.Add(this.radioProcessBy);
            this.layoutControlProcessBOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlProcessBOM.Location = new System.Drawing.Point(2, 2);
            this.layoutControlProcessBOM.Name = "layoutControlProcessBOM";
            this.layoutControlProcessBOM.Root = this.layoutGroupProcessBOM;
            this.layoutControlProcessBOM.Size = new System.Drawing.Size(372, 368);
            this.layoutControlProcessBOM.TabIndex = 0;
            this.layoutControlProcessBOM.Text = "layoutControl1";
            // 
            // btnCancelProcess
            // 
            this.btnCancelProcess.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancelProcess.ImageOptions.SvgImage")));
            this.btnCancelProcess.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnCancelProcess.Location = new System.Drawing.Point(16, 316);
            this.btnCancelProcess.Name = "btnCancelProcess";
            this.btnCancelProcess.Size = new System.Drawing.Size(116, 36);
            this.btnCancelProcess.StyleController = this.layoutControlProcessBOM;
            this.btnCancelProcess.TabIndex = 9;
            this.btnCancelProcess.Text = "Cancel";
            this.btnCancelProcess.Click += new System.EventHandler(this.btnCancelProcess_Click);
            // 
            // btnProcessBOMItems
            // 
            this.btnProcessBOMItems.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnProcessBOMItems.ImageOptions.SvgImage")));
            this.btnProcessBOMItems.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnProcessBOMItems.Location = new System.Drawing.Point(220, 316);
            this.btnProcessBOMItems.Name = "btnProcessBOMItems";
            this.btnProcessBOMItems.Size = new System.Drawing.Size(136, 36);
            this.btnProcessBOMItems.StyleController = this.layoutControlProcessBOM;
            this.btnProcessBOMItems.TabIndex = 8;
            this.btnProcessBOMItems.Text = "Process";
            this.btnProcessBOMItems.Click += new System.EventHandler(this.popupProcessByLineItem_QueryResultValue);
            // 
            // chkBreakoutPhases
            // 
            this.chkBreakoutPhases.Location = new System.Drawing.Point(16, 265);
            this.chkBreakoutPhases.MenuManager = this.rbnOrderEntry;
            this.chkBreakoutPhases.Name = "chkBreakoutPhases";
            this.chkBreakoutPhases.Properties.Caption = "Seperate Parts By Phase";
            this.chkBreakoutPhases.Size = new System.Drawing.Size(340, 28);
            this.chkBreakoutPhases.StyleController = this.layoutControlProcessBOM;
            this.chkBreakoutPhases.TabIndex = 7;
            // 
            // chkRememberSettings
            // 
            this.chkRememberSettings.Location = new System.Drawing.Point(16, 231);
            this.chkRememberSettings.MenuManager = this.rbnOrderEntry;
            this.chkRememberSettings.Name = "chkRememberSettings";
            this.chkRememberSettings.Properties.Caption = "Remember My Settings";
            this.chkRememberSettings.Size = new System.Drawing.Size(340, 28);
            this.chkRememberSettings.StyleController = this.layoutControlProcessBOM;
            this.chkRememberSettings.TabIndex = 6;
            // 
            // chkIgnoreZero
            // 
            this.chkIgnoreZero.Location = new System.Drawing.Point(16, 197);
            this.chkIgnoreZero.MenuManager = this.rbnOrderEntry;
            this.chkIgnoreZero.Name = "chkIgnoreZero";
            this.chkIgnoreZero.Properties.Caption = "Leave Zero Price Items Off Order";
            this.chkIgnoreZero.Size = new System.Drawing.Size(340, 28);
            this.chkIgnoreZero.StyleController = this.layoutControlProcessBOM;
            this.chkIgnoreZero.TabIndex = 5;
            // 
            // radioProcessBy
            // 
            this.radioProcessBy.Location = new System.Drawing.Point(16, 43);
            this.radioProcessBy.MenuManager = this.rbnOrderEntry;
            this.radioProcessBy.Name = "radioProcessBy";
            this.radioProcessBy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("LineItem", "Line Item / Hybrid Phase", true, null, "Line Item / Hybrid Phase"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Phase", "Phase", true, null, "Phase")});
            this.radioProcessBy.Size = new System.Drawing.Size(340, 148);
            this.radioProcessBy.StyleController = this.layoutControlProcessBOM;
            this.radioProcessBy.TabIndex = 4;
            this.radioProcessBy.EditValueChanged += new System.EventHandler(this.radioProcessBy_EditValueChanged);
            // 
            // layoutGroupProcessBOM
            // 
            this.layoutGroupProcessBOM.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupProcessBOM.GroupBordersVisible = false;
            this.layoutGroupProcessBOM.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemProcessBy,
            this.layoutItemIgnoreZero,
            this.layoutItemRememberSettings,
            this.layoutItemBreakoutPhases,
            this.layoutItemProcessBOM,
            this.emptySpaceItem1,
            this.layoutItemCancelProcess,
            this.emptySpaceItem3});
            this.layoutGroupProcessBOM.Name = "layoutGroupProcessBOM";
            this.layoutGroupProcessBOM.Size = new System.Drawing.Size(372, 368);
            this.layoutGroupProcessBOM.TextVisible = false;
            // 
            // layoutItemProcessBy
            // 
            this.layoutItemProcessBy.Control = this.radioProcessBy;
            this.layoutItemProcessBy.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProcessBy.Name = "layoutItemProcessBy";
            this.layoutItemProcessBy.Size = new System.Drawing.Size(346, 181);
            this.layoutItemProcessBy.Text = "Process By";
            this.layoutItemProcessBy.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutItemProcessBy.TextSize = new System.Drawing.Size(75, 19);
            // 
            // layoutItemIgnoreZero
            // 
            this.layoutItemIgnoreZero.Control = this.chkIgnoreZero;
            this.layoutItemIgnoreZero.Location = new System.Drawing.Point(0, 181);
            this.layoutItemIgnoreZero.Name = "layoutItemIgnoreZero";
            this.layoutItemIgnoreZero.Size = new System.Drawing.Size(346, 34);
            this.layoutItemIgnoreZero.TextVisible = false;
            // 
            // layoutItemRememberSettings
            // 
            this.layoutItemRememberSettings.Control = this.chkRememberSettings;
            this.layoutItemRememberSettings.Location = new System.Drawing.Point(0, 215);
            this.layoutItemRememberSettings.Name = "layoutItemRememberSettings";
            this.layoutItemRememberSettings.Size = new System.Drawing.Size(346, 34);
            this.layoutItemRememberSettings.Text = "Remember My Settings";
            this.layoutItemRememberSettings.TextVisible = false;
            // 
            // layoutItemBreakoutPhases
            // 
            this.layoutItemBreakoutPhases.Control = this.chkBreakoutPhases;
            this.layoutItemBreakoutPhases.Location = new System.Drawing.Point(0, 249);
            this.layoutItemBreakoutPhases.Name = "layoutItemBreakoutPhases";
            this.layoutItemBreakoutPhases.Size = new System.Drawing.Size(346, 34);
            this.layoutItemBreakoutPhases.TextVisible = false;
            // 
            // layoutItemProcessBOM
            // 
            this.layoutItemProcessBOM.Control = this.btnProcessBOMItems;
            this.layoutItemProcessBOM.Location = new System.Drawing.Point(204, 300);
            this.layoutItemProcessBOM.Name = "layoutItemProcessBOM";
            this.layoutItemProcessBOM.Size = new System.Drawing.Size(142, 42);
            this.layoutItemProcessBOM.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 283);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(346, 17);
            // 
            // layoutItemCancelProcess
            // 
            this.layoutItemCancelProcess.Control = this.btnCancelProcess;
            this.layoutItemCancelProcess.Location = new System.Drawing.Point(0, 300);
            this.layoutItemCancelProcess.Name = "layoutItemCancelProcess";
            this.layoutItemCancelProcess.Size = new System.Drawing.Size(122, 42);
            this.layoutItemCancelProcess.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(122, 300);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(82, 42);
            // 
            // cboOrderStatus
            // 
            this.cboOrderStatus.Location = new System.Drawing.Point(762, 555);
            this.cboOrderStatus.Name = "cboOrderStatus";
            this.cboOrderStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOrderStatus.Properties.NullText = "";
            this.cboOrderStatus.Size = new System.Drawing.Size(229, 32);
            this.cboOrderStatus.StyleController = this.layoutControlOrderEntryMain;
            this.cboOrderStatus.TabIndex = 61;
            // 
            // txtOrderNote
            // 
            this.txtOrderNote.Location = new System.Drawing.Point(1432, 472);
            this.txtOrderNote.Name = "txtOrderNote";
            this.txtOrderNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtOrderNote.Size = new System.Drawing.Size(411, 259);
            this.txtOrderNote.StyleController = this.layoutControlOrderEntryMain;
            this.txtOrderNote.TabIndex = 60;
            // 
            // listOrders
            // 
            this.listOrders.Location = new System.Drawing.Point(7, 502);
            this.listOrders.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.listOrders.Name = "listOrders";
            this.listOrders.Size = new System.Drawing.Size(552, 237);
            // 
            // listOrders.SplitContainer
            // 
            this.listOrders.SplitContainer.Collapsed = true;
            this.listOrders.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.listOrders.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listOrders.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.listOrders.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.listOrders.SplitContainer.Name = "SplitContainer";
            // 
            // SplitContainer.Panel1
            // 
            this.listOrders.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.listOrders.SplitContainer.Panel1.Text = "Panel1";
            // 
            // SplitContainer.Panel2
            // 
            this.listOrders.SplitContainer.Panel2.Controls.Add(this.gridOrderEntryOrders);
            this.listOrders.SplitContainer.Panel2.Text = "Panel2";
            this.listOrders.SplitContainer.Size = new System.Drawing.Size(552, 237);
            this.listOrders.SplitContainer.SplitterPosition = 150;
            this.listOrders.SplitContainer.TabIndex = 1;
            this.listOrders.TabIndex = 59;
            // 
            // gridOrderEntryOrders
            // 
            this.gridOrderEntryOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOrderEntryOrders.Location = new System.Drawing.Point(0, 0);
            this.gridOrderEntryOrders.MainView = this.viewOrders;
            this.gridOrderEntryOrders.Name = "gridOrderEntryOrders";
            this.gridOrderEntryOrders.Size = new System.Drawing.Size(534, 237);
            this.gridOrderEntryOrders.TabIndex = 0;
            this.gridOrderEntryOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewOrders});
            // 
            // viewOrders
            // 
            this.viewOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrdersName,
            this.colOrdersSale,
            this.colOrdersComplete,
            this.colOrdersLocked,
            this.colOrdersID,
            this.colOrdersSaleWithTax,
            this.colOrdersSaleTax,
            this.colOrdersInvoiced,
            this.colOrdersInvoicedTax,
            this.colOrdersInvoicedWithTax,
            this.colOrdersPercentInvoiced,
            this.colOrdersPercentPaid,
            this.colOrdersPayments,
            this.colOrdersCredited,
            this.colOrdersDiscounted,
            this.colOrdersDeposit,
            this.colOrdersBacklog,
            this.colOrdersBalance,
            this.colOrdersBookingCredit,
            this.colOrdersCreateDate,
            this.colOrdersOrderBookDate,
            this.colOrdersExpectedComplete,
            this.colOrdersFinalInvoiceDate,
            this.colOrdersCompletedOn,
            this.colOrdersInstallCompleted,
            this.colOrdersRequestedComplete,
            this.colOrdersRequestedShip,
            this.colOrdersRequestedInstall,
            this.colOrdersProductReceivedOn,
            this.colOrdersStatus,
            this.colOrdersProductReceived,
            this.colOrdersRequiresInstall,
            this.colOrdersPortfolioItem,
            this.colOrdersAutomationsOn,
            this.colOrdersCustomer,
            this.colOrdersCustomerPO,
            this.colOrdersTermsOfSale,
            this.colOrdersContractType,
            this.colOrdersOrderType,
            this.colOrdersShipVia,
            this.colOrdersApprovedBy,
            this.colOrdersTaxCode,
            this.colOrdersNote,
            this.colOrdersFirstInstallDate,
            this.colOrdersLastInstallDate});
            this.viewOrders.GridControl = this.gridOrderEntryOrders;
            this.viewOrders.Name = "viewOrders";
            this.viewOrders.OptionsBehavior.Editable = false;
            this.viewOrders.OptionsFind.AlwaysVisible = true;
            this.viewOrders.OptionsView.ShowFooter = true;
            this.viewOrders.OptionsView.ShowGroupPanel = false;
            this.viewOrders.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.viewOrders_PopupMenuShowing);
            this.viewOrders.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewOrders_FocusedRowChanged);
            this.viewOrders.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewOrders_KeyDown);
            // 
            // colOrdersName
            // 
            this.colOrdersName.Caption = "Name";
            this.colOrdersName.FieldName = "Name";
            this.colOrdersName.MinWidth = 30;
            this.colOrdersName.Name = "colOrdersName";
            this.colOrdersName.OptionsColumn.AllowEdit = false;
            this.colOrdersName.OptionsColumn.ReadOnly = true;
            this.colOrdersName.Visible = true;
            this.colOrdersName.VisibleIndex = 0;
            this.colOrdersName.Width = 249;
            // 
            // colOrdersSale
            // 
            this.colOrdersSale.Caption = "Sale Price";
            this.colOrdersSale.DisplayFormat.FormatString = "C2";
            this.colOrdersSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersSale.FieldName = "TotalSale";
            this.colOrdersSale.MinWidth = 30;
            this.colOrdersSale.Name = "colOrdersSale";
            this.colOrdersSale.OptionsColumn.AllowEdit = false;
            this.colOrdersSale.OptionsColumn.ReadOnly = true;
            this.colOrdersSale.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalSale", "{0:C2}")});
            this.colOrdersSale.Visible = true;
            this.colOrdersSale.VisibleIndex = 1;
            this.colOrdersSale.Width = 129;
            // 
            // colOrdersComplete
            // 
            this.colOrdersComplete.Caption = "Complete";
            this.colOrdersComplete.FieldName = "Complete";
            this.colOrdersComplete.MinWidth = 30;
            this.colOrdersComplete.Name = "colOrdersComplete";
            this.colOrdersComplete.OptionsColumn.AllowEdit = false;
            this.colOrdersComplete.OptionsColumn.ReadOnly = true;
            this.colOrdersComplete.Visible = true;
            this.colOrdersComplete.VisibleIndex = 2;
            this.colOrdersComplete.Width = 84;
            // 
            // colOrdersLocked
            // 
            this.colOrdersLocked.Caption = "Locked";
            this.colOrdersLocked.FieldName = "Locked";
            this.colOrdersLocked.MinWidth = 30;
            this.colOrdersLocked.Name = "colOrdersLocked";
            this.colOrdersLocked.OptionsColumn.AllowEdit = false;
            this.colOrdersLocked.OptionsColumn.ReadOnly = true;
            this.colOrdersLocked.Visible = true;
            this.colOrdersLocked.VisibleIndex = 3;
            // 
            // colOrdersID
            // 
            this.colOrdersID.Caption = "ID";
            this.colOrdersID.FieldName = "ID";
            this.colOrdersID.MinWidth = 30;
            this.colOrdersID.Name = "colOrdersID";
            this.colOrdersID.OptionsColumn.AllowEdit = false;
            this.colOrdersID.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersSaleWithTax
            // 
            this.colOrdersSaleWithTax.Caption = "Sale With Tax";
            this.colOrdersSaleWithTax.DisplayFormat.FormatString = "C2";
            this.colOrdersSaleWithTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersSaleWithTax.FieldName = "TotalSaleWithTax";
            this.colOrdersSaleWithTax.MinWidth = 30;
            this.colOrdersSaleWithTax.Name = "colOrdersSaleWithTax";
            this.colOrdersSaleWithTax.OptionsColumn.AllowEdit = false;
            this.colOrdersSaleWithTax.OptionsColumn.ReadOnly = true;
            this.colOrdersSaleWithTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalSaleWithTax", "{0:C2}")});
            // 
            // colOrdersSaleTax
            // 
            this.colOrdersSaleTax.Caption = "Sale Tax";
            this.colOrdersSaleTax.DisplayFormat.FormatString = "C2";
            this.colOrdersSaleTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersSaleTax.FieldName = "TotalSaleTax";
            this.colOrdersSaleTax.MinWidth = 30;
            this.colOrdersSaleTax.Name = "colOrdersSaleTax";
            this.colOrdersSaleTax.OptionsColumn.AllowEdit = false;
            this.colOrdersSaleTax.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersInvoiced
            // 
            this.colOrdersInvoiced.Caption = "Invoiced";
            this.colOrdersInvoiced.DisplayFormat.FormatString = "C2";
            this.colOrdersInvoiced.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersInvoiced.FieldName = "TotalInvoiced";
            this.colOrdersInvoiced.MinWidth = 30;
            this.colOrdersInvoiced.Name = "colOrdersInvoiced";
            this.colOrdersInvoiced.OptionsColumn.AllowEdit = false;
            this.colOrdersInvoiced.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersInvoicedTax
            // 
            this.colOrdersInvoicedTax.Caption = "Invoiced Tax";
            this.colOrdersInvoicedTax.DisplayFormat.FormatString = "C2";
            this.colOrdersInvoicedTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersInvoicedTax.FieldName = "TotalInvoicedTax";
            this.colOrdersInvoicedTax.MinWidth = 30;
            this.colOrdersInvoicedTax.Name = "colOrdersInvoicedTax";
            this.colOrdersInvoicedTax.OptionsColumn.AllowEdit = false;
            this.colOrdersInvoicedTax.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersInvoicedWithTax
            // 
            this.colOrdersInvoicedWithTax.Caption = "Invoiced With Tax";
            this.colOrdersInvoicedWithTax.DisplayFormat.FormatString = "C2";
            this.colOrdersInvoicedWithTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersInvoicedWithTax.FieldName = "TotalInvoicedWithTax";
            this.colOrdersInvoicedWithTax.MinWidth = 30;
            this.colOrdersInvoicedWithTax.Name = "colOrdersInvoicedWithTax";
            this.colOrdersInvoicedWithTax.OptionsColumn.AllowEdit = false;
            this.colOrdersInvoicedWithTax.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersPercentInvoiced
            // 
            this.colOrdersPercentInvoiced.Caption = "% Invoiced";
            this.colOrdersPercentInvoiced.DisplayFormat.FormatString = "P2";
            this.colOrdersPercentInvoiced.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersPercentInvoiced.FieldName = "PercentInvoiced";
            this.colOrdersPercentInvoiced.MinWidth = 30;
            this.colOrdersPercentInvoiced.Name = "colOrdersPercentInvoiced";
            this.colOrdersPercentInvoiced.OptionsColumn.AllowEdit = false;
            this.colOrdersPercentInvoiced.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersPercentPaid
            // 
            this.colOrdersPercentPaid.Caption = "% Paid";
            this.colOrdersPercentPaid.DisplayFormat.FormatString = "P2";
            this.colOrdersPercentPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersPercentPaid.FieldName = "PercentPaid";
            this.colOrdersPercentPaid.MinWidth = 30;
            this.colOrdersPercentPaid.Name = "colOrdersPercentPaid";
            this.colOrdersPercentPaid.OptionsColumn.AllowEdit = false;
            this.colOrdersPercentPaid.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersPayments
            // 
            this.colOrdersPayments.Caption = "Payments";
            this.colOrdersPayments.DisplayFormat.FormatString = "C2";
            this.colOrdersPayments.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersPayments.FieldName = "Payments";
            this.colOrdersPayments.MinWidth = 30;
            this.colOrdersPayments.Name = "colOrdersPayments";
            this.colOrdersPayments.OptionsColumn.AllowEdit = false;
            this.colOrdersPayments.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersCredited
            // 
            this.colOrdersCredited.Caption = "Credited";
            this.colOrdersCredited.DisplayFormat.FormatString = "C2";
            this.colOrdersCredited.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersCredited.FieldName = "TotalCredited";
            this.colOrdersCredited.MinWidth = 30;
            this.colOrdersCredited.Name = "colOrdersCredited";
            this.colOrdersCredited.OptionsColumn.AllowEdit = false;
            this.colOrdersCredited.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersDiscounted
            // 
            this.colOrdersDiscounted.Caption = "Discounted";
            this.colOrdersDiscounted.DisplayFormat.FormatString = "C2";
            this.colOrdersDiscounted.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersDiscounted.FieldName = "TotalDiscounted";
            this.colOrdersDiscounted.MinWidth = 30;
            this.colOrdersDiscounted.Name = "colOrdersDiscounted";
            this.colOrdersDiscounted.OptionsColumn.AllowEdit = false;
            this.colOrdersDiscounted.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersDeposit
            // 
            this.colOrdersDeposit.Caption = "Deposit";
            this.colOrdersDeposit.DisplayFormat.FormatString = "C2";
            this.colOrdersDeposit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersDeposit.FieldName = "DepositTotalCalculated";
            this.colOrdersDeposit.MinWidth = 30;
            this.colOrdersDeposit.Name = "colOrdersDeposit";
            this.colOrdersDeposit.OptionsColumn.AllowEdit = false;
            this.colOrdersDeposit.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersBacklog
            // 
            this.colOrdersBacklog.Caption = "Backlog";
            this.colOrdersBacklog.DisplayFormat.FormatString = "C2";
            this.colOrdersBacklog.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersBacklog.FieldName = "Backlog";
            this.colOrdersBacklog.MinWidth = 30;
            this.colOrdersBacklog.Name = "colOrdersBacklog";
            this.colOrdersBacklog.OptionsColumn.AllowEdit = false;
            this.colOrdersBacklog.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersBalance
            // 
            this.colOrdersBalance.Caption = "Balance";
            this.colOrdersBalance.DisplayFormat.FormatString = "C2";
            this.colOrdersBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersBalance.FieldName = "Balance";
            this.colOrdersBalance.MinWidth = 30;
            this.colOrdersBalance.Name = "colOrdersBalance";
            this.colOrdersBalance.OptionsColumn.AllowEdit = false;
            this.colOrdersBalance.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersBookingCredit
            // 
            this.colOrdersBookingCredit.Caption = "Booking Credit";
            this.colOrdersBookingCredit.DisplayFormat.FormatString = "C2";
            this.colOrdersBookingCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersBookingCredit.FieldName = "BookingCredit";
            this.colOrdersBookingCredit.MinWidth = 30;
            this.colOrdersBookingCredit.Name = "colOrdersBookingCredit";
            this.colOrdersBookingCredit.OptionsColumn.AllowEdit = false;
            this.colOrdersBookingCredit.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersCreateDate
            // 
            this.colOrdersCreateDate.Caption = "Created";
            this.colOrdersCreateDate.DisplayFormat.FormatString = "d";
            this.colOrdersCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrdersCreateDate.FieldName = "CreateDate";
            this.colOrdersCreateDate.MinWidth = 30;
            this.colOrdersCreateDate.Name = "colOrdersCreateDate";
            this.colOrdersCreateDate.OptionsColumn.AllowEdit = false;
            this.colOrdersCreateDate.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersOrderBookDate
            // 
            this.colOrdersOrderBookDate.Caption = "Order Booked";
            this.colOrdersOrderBookDate.DisplayFormat.FormatString = "d";
            this.colOrdersOrderBookDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrdersOrderBookDate.FieldName = "OrderBookDate";
            this.colOrdersOrderBookDate.MinWidth = 30;
            this.colOrdersOrderBookDate.Name = "colOrdersOrderBookDate";
            this.colOrdersOrderBookDate.OptionsColumn.AllowEdit = false;
            this.colOrdersOrderBookDate.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersExpectedComplete
            // 
            this.colOrdersExpectedComplete.Caption = "Expected Complete";
            this.colOrdersExpectedComplete.DisplayFormat.FormatString = "d";
            this.colOrdersExpectedComplete.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrdersExpectedComplete.FieldName = "ExpectedComplete";
            this.colOrdersExpectedComplete.MinWidth = 30;
            this.colOrdersExpectedComplete.Name = "colOrdersExpectedComplete";
            this.colOrdersExpectedComplete.OptionsColumn.AllowEdit = false;
            this.colOrdersExpectedComplete.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersFinalInvoiceDate
            // 
            this.colOrdersFinalInvoiceDate.Caption = "Final Invoice";
            this.colOrdersFinalInvoiceDate.DisplayFormat.FormatString = "d";
            this.colOrdersFinalInvoiceDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrdersFinalInvoiceDate.FieldName = "FinalInvoiceDate";
            this.colOrdersFinalInvoiceDate.MinWidth = 30;
            this.colOrdersFinalInvoiceDate.Name = "colOrdersFinalInvoiceDate";
            this.colOrdersFinalInvoiceDate.OptionsColumn.AllowEdit = false;
            this.colOrdersFinalInvoiceDate.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersCompletedOn
            // 
            this.colOrdersCompletedOn.Caption = "Completed On";
            this.colOrdersCompletedOn.DisplayFormat.FormatString = "d";
            this.colOrdersCompletedOn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrdersCompletedOn.FieldName = "CompletedOn";
            this.colOrdersCompletedOn.MinWidth = 30;
            this.colOrdersCompletedOn.Name = "colOrdersCompletedOn";
            this.colOrdersCompletedOn.OptionsColumn.AllowEdit = false;
            this.colOrdersCompletedOn.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersInstallCompleted
            // 
            this.colOrdersInstallCompleted.Caption = "Install Completed";
            this.colOrdersInstallCompleted.DisplayFormat.FormatString = "d";
            this.colOrdersInstallCompleted.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrdersInstallCompleted.FieldName = "InstallationCompletedOn";
            this.colOrdersInstallCompleted.MinWidth = 30;
            this.colOrdersInstallCompleted.Name = "colOrdersInstallCompleted";
            this.colOrdersInstallCompleted.OptionsColumn.AllowEdit = false;
            this.colOrdersInstallCompleted.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersRequestedComplete
            // 
            this.colOrdersRequestedComplete.Caption = "Requested Complete";
            this.colOrdersRequestedComplete.DisplayFormat.FormatString = "d";
            this.colOrdersRequestedComplete.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrdersRequestedComplete.FieldName = "RequestedComplete";
            this.colOrdersRequestedComplete.MinWidth = 30;
            this.colOrdersRequestedComplete.Name = "colOrdersRequestedComplete";
            this.colOrdersRequestedComplete.OptionsColumn.AllowEdit = false;
            this.colOrdersRequestedComplete.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersRequestedShip
            // 
            this.colOrdersRequestedShip.Caption = "Requested Ship";
            this.colOrdersRequestedShip.DisplayFormat.FormatString = "d";
            this.colOrdersRequestedShip.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrdersRequestedShip.FieldName = "RequestedShipDate";
            this.colOrdersRequestedShip.MinWidth = 30;
            this.colOrdersRequestedShip.Name = "colOrdersRequestedShip";
            this.colOrdersRequestedShip.OptionsColumn.AllowEdit = false;
            this.colOrdersRequestedShip.OptionsColumn.ReadOnly = true;
            // 
            // colOrdersRequestedInstall
            // 
            this.colOrdersRequestedInstall.Caption = "Requested Install Start";
            this.colOrdersRequestedInstall.DisplayFormat.FormatString = "d";
            this.colOrdersRequestedInstall.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrdersRequestedInstall.FieldName = "RequestedInstallStart";
            this.colOrdersRequestedInstall.MinWidth = 30;
            this.colOrdersRequestedInstall.Name = "colOrdersRequestedInstall";
        }
    }
}
