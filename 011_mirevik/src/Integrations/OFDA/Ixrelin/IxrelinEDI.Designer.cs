using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;

namespace mirevik.Integrations.OFDA.Ixrelin {
    partial class IxrelinEDI {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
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
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem10 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IxrelinEDI));
            this.ribbonIxrelinEDI = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSendOrders = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshOrders = new DevExpress.XtraBars.BarButtonItem();
            this.btnDownloadAcks = new DevExpress.XtraBars.BarButtonItem();
            this.btnProcessAcks = new DevExpress.XtraBars.BarButtonItem();
            this.btnCompareToPO = new DevExpress.XtraBars.BarButtonItem();
            this.btnMarkProcessed = new DevExpress.XtraBars.BarButtonItem();
            this.btnViewXML = new DevExpress.XtraBars.BarButtonItem();
            this.chkShowHistory = new DevExpress.XtraBars.BarCheckItem();
            this.btnRefreshAcks = new DevExpress.XtraBars.BarButtonItem();
            this.btnWalkthrough = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelpGuide = new DevExpress.XtraBars.BarButtonItem();
            this.pageSendOrders = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.grpSendOrders = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpSendOrdersHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageAcknowledgments = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.grpAcknowledgments = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpAckView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpAckHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutIxrelinEDI = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateSendOrders = new mirevik.Grid_Template.GridTemplateControl();
            this.gridIxrelinSendOrders = new DevExpress.XtraGrid.GridControl();
            this.bsIxrelinSendOrders = new System.Windows.Forms.BindingSource(this.components);
            this.viewIxrelinSendOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSendPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendJobNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendEndUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendShipTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendSendOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendRequestedShip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendCorporateDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendSalespeople = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendProjectManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendOkayToGo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendMissingCATCodes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendPOID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlOrderSettings = new DevExpress.XtraEditors.PanelControl();
            this.lblMissingCATCodes = new DevExpress.XtraEditors.LabelControl();
            this.gridTemplateAcks = new mirevik.Grid_Template.GridTemplateControl();
            this.gridIxrelinAcks = new DevExpress.XtraGrid.GridControl();
            this.viewIxrelinAcks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAckPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckDirectBill = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryCheckDirectBill = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAckCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckProcessedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckProcessedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckManufacturer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedGroupIxrelinEDI = new DevExpress.XtraLayout.TabbedControlGroup();
            this.groupSendOrders = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSendOrdersGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterSendOrders = new DevExpress.XtraLayout.SplitterItem();
            this.layoutItemOrderSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMissingCATCodes = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAcknowledgments = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAcksGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            this.lblSaved = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSaved = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            this.adornerUIManagerGuides = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
            this.guideSendOrdersActions = new DevExpress.Utils.VisualEffects.Guide();
            this.guideSendOrdersGrid = new DevExpress.Utils.VisualEffects.Guide();
            this.guideOrderSettings = new DevExpress.Utils.VisualEffects.Guide();
            this.guideDownloadAcks = new DevExpress.Utils.VisualEffects.Guide();
            this.guideProcessAcks = new DevExpress.Utils.VisualEffects.Guide();
            this.guideCompareToPO = new DevExpress.Utils.VisualEffects.Guide();
            this.guideMarkProcessed = new DevExpress.Utils.VisualEffects.Guide();
            this.guideViewXML = new DevExpress.Utils.VisualEffects.Guide();
            this.guideAckView = new DevExpress.Utils.VisualEffects.Guide();
            this.guideAcksGrid = new DevExpress.Utils.VisualEffects.Guide();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonIxrelinEDI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIxrelinEDI)).BeginInit();
            this.layoutIxrelinEDI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendOrders.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendOrders.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendOrders.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateSendOrders.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateSendOrders.SplitContainer.SuspendLayout();
            this.gridTemplateSendOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIxrelinSendOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIxrelinSendOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIxrelinSendOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOrderSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAcks.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAcks.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAcks.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateAcks.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateAcks.SplitContainer.SuspendLayout();
            this.gridTemplateAcks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIxrelinAcks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIxrelinAcks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheckDirectBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedGroupIxrelinEDI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSendOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSendOrdersGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterSendOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMissingCATCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAcknowledgments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAcksGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).BeginInit();
            this.saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).BeginInit();
            this.saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).BeginInit();
            this.layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManagerGuides)).BeginInit();
            this.SuspendLayout();
            //
            // ribbonIxrelinEDI
            //
            this.ribbonIxrelinEDI.ExpandCollapseItem.Id = 0;
            this.ribbonIxrelinEDI.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonIxrelinEDI.ExpandCollapseItem,
            this.btnSendOrders,
            this.btnRefreshOrders,
            this.btnDownloadAcks,
            this.btnProcessAcks,
            this.btnCompareToPO,
            this.btnMarkProcessed,
            this.btnViewXML,
            this.chkShowHistory,
            this.btnRefreshAcks,
            this.btnWalkthrough,
            this.btnHelpGuide});
            this.ribbonIxrelinEDI.Location = new System.Drawing.Point(0, 0);
            this.ribbonIxrelinEDI.MaxItemId = 13;
            this.ribbonIxrelinEDI.Name = "ribbonIxrelinEDI";
            this.ribbonIxrelinEDI.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageSendOrders,
            this.pageAcknowledgments});
            this.ribbonIxrelinEDI.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.TabletOfficeOBA;
            this.ribbonIxrelinEDI.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonIxrelinEDI.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonIxrelinEDI.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonIxrelinEDI.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonIxrelinEDI.ShowQatLocationSelector = false;
            this.ribbonIxrelinEDI.ShowToolbarCustomizeItem = false;
            this.ribbonIxrelinEDI.Size = new System.Drawing.Size(1400, 158);
            this.ribbonIxrelinEDI.Toolbar.ShowCustomizeItem = false;
            this.ribbonIxrelinEDI.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonIxrelinEDI.SelectedPageChanged += this.ribbonIxrelinEDI_SelectedPageChanged;
            //
            // btnSendOrders
            //
            this.btnSendOrders.Caption = "Send";
            this.btnSendOrders.Id = 1;
            this.btnSendOrders.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSendOrders.ImageOptions.SvgImage")));
            this.btnSendOrders.Name = "btnSendOrders";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Send";
            toolTipItem1.Text = "Send the selected purchase orders to Ixrelin /" +
    "\r\nNational. Orders missing required OFDA settings" +
    "\r\nare skipped.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnSendOrders.SuperTip = superToolTip1;
            this.btnSendOrders.ItemClick += this.btnSendOrders_ItemClick;
            //
            // btnRefreshOrders
            //
            this.btnRefreshOrders.Caption = "Refresh";
            this.btnRefreshOrders.Id = 2;
            this.btnRefreshOrders.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefreshOrders.ImageOptions.SvgImage")));
            this.btnRefreshOrders.Name = "btnRefreshOrders";
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Refresh";
            toolTipItem2.Text = "Reload the purchase orders waiting to be sent.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnRefreshOrders.SuperTip = superToolTip2;
            this.btnRefreshOrders.ItemClick += this.btnRefreshOrders_ItemClick;
            //
            // btnDownloadAcks
            //
            this.btnDownloadAcks.Caption = "Download";
            this.btnDownloadAcks.Id = 4;
            this.btnDownloadAcks.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDownloadAcks.ImageOptions.SvgImage")));
            this.btnDownloadAcks.Name = "btnDownloadAcks";
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Download";
            toolTipItem3.Text = "Download new acknowledgments from Ixrelin /" +
    "\r\nNational for your accounts.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnDownloadAcks.SuperTip = superToolTip3;
            this.btnDownloadAcks.ItemClick += this.btnDownloadAcks_ItemClick;
            //
            // btnProcessAcks
            //
            this.btnProcessAcks.Caption = "Process";
            this.btnProcessAcks.Id = 5;
            this.btnProcessAcks.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnProcessAcks.ImageOptions.SvgImage")));
            this.btnProcessAcks.Name = "btnProcessAcks";
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Process";
            toolTipItem4.Text = "Process the selected acknowledgments, or all of" +
    "\r\nthem, against their purchase orders.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnProcessAcks.SuperTip = superToolTip4;
            this.btnProcessAcks.ItemClick += this.btnProcessAcks_ItemClick;
            //
            // btnCompareToPO
            //
            this.btnCompareToPO.Caption = "Compare To PO";
            this.btnCompareToPO.Id = 6;
            this.btnCompareToPO.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCompareToPO.ImageOptions.SvgImage")));
            this.btnCompareToPO.Name = "btnCompareToPO";
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Compare To PO";
            toolTipItem5.Text = "Open the diff tool to compare the focused" +
    "\r\nacknowledgment with its purchase order.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.btnCompareToPO.SuperTip = superToolTip5;
            this.btnCompareToPO.ItemClick += this.btnCompareToPO_ItemClick;
            //
            // btnMarkProcessed
            //
            this.btnMarkProcessed.Caption = "Mark Processed";
            this.btnMarkProcessed.Id = 7;
            this.btnMarkProcessed.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMarkProcessed.ImageOptions.SvgImage")));
            this.btnMarkProcessed.Name = "btnMarkProcessed";
            toolTipTitleItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Mark Processed";
            toolTipItem6.Text = "Mark the selected acknowledgments as processed" +
    "\r\nwithout processing them.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.btnMarkProcessed.SuperTip = superToolTip6;
            this.btnMarkProcessed.ItemClick += this.btnMarkProcessed_ItemClick;
            //
            // btnViewXML
            //
            this.btnViewXML.Caption = "View XML";
            this.btnViewXML.Id = 8;
            this.btnViewXML.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnViewXML.ImageOptions.SvgImage")));
            this.btnViewXML.Name = "btnViewXML";
            toolTipTitleItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "View XML";
            toolTipItem7.Text = "Save the focused acknowledgment\'s XML to your" +
    "\r\nDownloads folder and open it.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.btnViewXML.SuperTip = superToolTip7;
            this.btnViewXML.ItemClick += this.btnViewXML_ItemClick;
            //
            // chkShowHistory
            //
            this.chkShowHistory.Caption = "Show History";
            this.chkShowHistory.Id = 9;
            this.chkShowHistory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("chkShowHistory.ImageOptions.SvgImage")));
            this.chkShowHistory.Name = "chkShowHistory";
            toolTipTitleItem8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.Text = "Show History";
            toolTipItem8.Text = "Show processed acknowledgments instead of the" +
    "\r\nones waiting to be processed.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.chkShowHistory.SuperTip = superToolTip8;
            this.chkShowHistory.CheckedChanged += this.chkShowHistory_CheckedChanged;
            //
            // btnRefreshAcks
            //
            this.btnRefreshAcks.Caption = "Refresh";
            this.btnRefreshAcks.Id = 10;
            this.btnRefreshAcks.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefreshAcks.ImageOptions.SvgImage")));
            this.btnRefreshAcks.Name = "btnRefreshAcks";
            toolTipTitleItem9.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem9.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem9.Text = "Refresh";
            toolTipItem9.Text = "Reload the acknowledgments.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.btnRefreshAcks.SuperTip = superToolTip9;
            this.btnRefreshAcks.ItemClick += this.btnRefreshAcks_ItemClick;
            //
            // btnWalkthrough
            //
            this.btnWalkthrough.Caption = "Walkthrough Guide";
            this.btnWalkthrough.Id = 11;
            this.btnWalkthrough.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnWalkthrough.ImageOptions.SvgImage")));
            this.btnWalkthrough.Name = "btnWalkthrough";
            toolTipTitleItem10.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem10.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem10.Text = "Walkthrough Guide";
            toolTipItem10.Text = "Step through each area of this page with a" +
    "\r\nshort explanation of what it does.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipSeparatorItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.btnWalkthrough.SuperTip = superToolTip10;
            this.btnWalkthrough.ItemClick += this.btnWalkthrough_ItemClick;
            //
            // btnHelpGuide
            //
            this.btnHelpGuide.Caption = "Help Guide";
            this.btnHelpGuide.Id = 12;
            this.btnHelpGuide.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelpGuide.ImageOptions.SvgImage")));
            this.btnHelpGuide.Name = "btnHelpGuide";
            toolTipTitleItem11.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem11.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem11.Text = "Help Guide";
            toolTipItem11.Text = "Open the Ixrelin / National help article for" +
    "\r\nthis page.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipSeparatorItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.btnHelpGuide.SuperTip = superToolTip11;
            this.btnHelpGuide.ItemClick += this.btnHelpGuide_ItemClick;
            //
            // pageSendOrders
            //
            this.pageSendOrders.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.grpSendOrders,
            this.grpSendOrdersHelp});
            this.pageSendOrders.Name = "pageSendOrders";
            this.pageSendOrders.Text = "Send Orders";
            //
            // grpSendOrders
            //
            this.grpSendOrders.ItemLinks.Add(this.btnSendOrders);
            this.grpSendOrders.ItemLinks.Add(this.btnRefreshOrders);
            this.grpSendOrders.Name = "grpSendOrders";
            this.grpSendOrders.Text = "Orders";
            //
            // grpSendOrdersHelp
            //
            this.grpSendOrdersHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.grpSendOrdersHelp.ItemLinks.Add(this.btnWalkthrough);
            this.grpSendOrdersHelp.ItemLinks.Add(this.btnHelpGuide);
            this.grpSendOrdersHelp.Name = "grpSendOrdersHelp";
            this.grpSendOrdersHelp.Text = "Help";
            //
            // pageAcknowledgments
            //
            this.pageAcknowledgments.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.grpAcknowledgments,
            this.grpAckView,
            this.grpAckHelp});
            this.pageAcknowledgments.Name = "pageAcknowledgments";
            this.pageAcknowledgments.Text = "Acknowledgments";
            //
            // grpAcknowledgments
            //
            this.grpAcknowledgments.ItemLinks.Add(this.btnDownloadAcks);
            this.grpAcknowledgments.ItemLinks.Add(this.btnProcessAcks);
            this.grpAcknowledgments.ItemLinks.Add(this.btnCompareToPO);
            this.grpAcknowledgments.ItemLinks.Add(this.btnMarkProcessed);
            this.grpAcknowledgments.ItemLinks.Add(this.btnViewXML);
            this.grpAcknowledgments.Name = "grpAcknowledgments";
            this.grpAcknowledgments.Text = "Acknowledgments";
            //
            // grpAckView
            //
            this.grpAckView.ItemLinks.Add(this.chkShowHistory);
            this.grpAckView.ItemLinks.Add(this.btnRefreshAcks);
            this.grpAckView.Name = "grpAckView";
            this.grpAckView.Text = "View";
            //
            // grpAckHelp
            //
            this.grpAckHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.grpAckHelp.ItemLinks.Add(this.btnWalkthrough);
            this.grpAckHelp.ItemLinks.Add(this.btnHelpGuide);
            this.grpAckHelp.Name = "grpAckHelp";
            this.grpAckHelp.Text = "Help";
            //
            // layoutIxrelinEDI
            //
            this.layoutIxrelinEDI.Controls.Add(this.gridTemplateSendOrders);
            this.layoutIxrelinEDI.Controls.Add(this.pnlOrderSettings);
            this.layoutIxrelinEDI.Controls.Add(this.lblMissingCATCodes);
            this.layoutIxrelinEDI.Controls.Add(this.gridTemplateAcks);
            this.layoutIxrelinEDI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutIxrelinEDI.Location = new System.Drawing.Point(0, 158);
            this.layoutIxrelinEDI.Name = "layoutIxrelinEDI";
            this.layoutIxrelinEDI.Root = this.Root;
            this.layoutIxrelinEDI.Size = new System.Drawing.Size(1400, 742);
            this.layoutIxrelinEDI.TabIndex = 1;
            this.layoutIxrelinEDI.Text = "layoutIxrelinEDI";
            //
            // gridTemplateSendOrders
            //
            this.gridTemplateSendOrders.Location = new System.Drawing.Point(7, 7);
            this.gridTemplateSendOrders.Name = "gridTemplateSendOrders";
            //
            // gridTemplateSendOrders.SplitContainer
            //
            this.gridTemplateSendOrders.SplitContainer.Collapsed = true;
            this.gridTemplateSendOrders.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateSendOrders.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateSendOrders.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateSendOrders.SplitContainer.Name = "SplitContainer";
            this.gridTemplateSendOrders.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateSendOrders.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateSendOrders.SplitContainer.Panel2.Controls.Add(this.gridIxrelinSendOrders);
            this.gridTemplateSendOrders.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateSendOrders.SplitContainer.Size = new System.Drawing.Size(940, 728);
            this.gridTemplateSendOrders.SplitContainer.SplitterPosition = 252;
            this.gridTemplateSendOrders.SplitContainer.TabIndex = 1;
            this.gridTemplateSendOrders.Size = new System.Drawing.Size(940, 728);
            this.gridTemplateSendOrders.TabIndex = 4;
            //
            // gridIxrelinSendOrders
            //
            this.gridIxrelinSendOrders.DataSource = this.bsIxrelinSendOrders;
            this.gridIxrelinSendOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIxrelinSendOrders.Location = new System.Drawing.Point(0, 0);
            this.gridIxrelinSendOrders.MainView = this.viewIxrelinSendOrders;
            this.gridIxrelinSendOrders.MenuManager = this.ribbonIxrelinEDI;
            this.gridIxrelinSendOrders.Name = "gridIxrelinSendOrders";
            this.gridIxrelinSendOrders.Size = new System.Drawing.Size(928, 728);
            this.gridIxrelinSendOrders.TabIndex = 0;
            this.gridIxrelinSendOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewIxrelinSendOrders});
            //
            // bsIxrelinSendOrders
            //
            this.bsIxrelinSendOrders.CurrentChanged += this.bsIxrelinSendOrders_CurrentChanged;
            //
            // viewIxrelinSendOrders
            //
            this.viewIxrelinSendOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSendPONumber,
            this.colSendJobNumber,
            this.colSendProjectName,
            this.colSendEndUser,
            this.colSendBillTo,
            this.colSendShipTo,
            this.colSendVendor,
            this.colSendTotal,
            this.colSendCreateDate,
            this.colSendSendOn,
            this.colSendRequestedShip,
            this.colSendCorporateDivision,
            this.colSendSalespeople,
            this.colSendProjectManager,
            this.colSendOkayToGo,
            this.colSendMissingCATCodes,
            this.colSendPOID});
            this.viewIxrelinSendOrders.GridControl = this.gridIxrelinSendOrders;
            this.viewIxrelinSendOrders.Name = "viewIxrelinSendOrders";
            this.viewIxrelinSendOrders.OptionsBehavior.Editable = false;
            this.viewIxrelinSendOrders.OptionsDetail.EnableMasterViewMode = false;
            this.viewIxrelinSendOrders.OptionsFind.AlwaysVisible = true;
            this.viewIxrelinSendOrders.OptionsSelection.MultiSelect = true;
            //
            // colSendPONumber
            //
            this.colSendPONumber.Caption = "PO #";
            this.colSendPONumber.FieldName = "Number";
            this.colSendPONumber.Name = "colSendPONumber";
            this.colSendPONumber.Visible = true;
            this.colSendPONumber.VisibleIndex = 0;
            this.colSendPONumber.Width = 90;
            //
            // colSendJobNumber
            //
            this.colSendJobNumber.Caption = "Job #";
            this.colSendJobNumber.FieldName = "Project.JobNumber";
            this.colSendJobNumber.Name = "colSendJobNumber";
            this.colSendJobNumber.Visible = true;
            this.colSendJobNumber.VisibleIndex = 1;
            this.colSendJobNumber.Width = 70;
            //
            // colSendProjectName
            //
            this.colSendProjectName.Caption = "Project";
            this.colSendProjectName.FieldName = "Project.ProjectName";
            this.colSendProjectName.Name = "colSendProjectName";
            this.colSendProjectName.Visible = true;
            this.colSendProjectName.VisibleIndex = 2;
            this.colSendProjectName.Width = 150;
            //
            // colSendEndUser
            //
            this.colSendEndUser.Caption = "End User";
            this.colSendEndUser.FieldName = "ProjectEndUserName";
            this.colSendEndUser.Name = "colSendEndUser";
            this.colSendEndUser.Visible = true;
            this.colSendEndUser.VisibleIndex = 3;
            this.colSendEndUser.Width = 140;
            //
            // colSendBillTo
            //
            this.colSendBillTo.Caption = "Bill To";
            this.colSendBillTo.FieldName = "BillToName";
            this.colSendBillTo.Name = "colSendBillTo";
            this.colSendBillTo.Visible = true;
            this.colSendBillTo.VisibleIndex = 4;
            this.colSendBillTo.Width = 140;
            //
            // colSendShipTo
            //
            this.colSendShipTo.Caption = "Ship To";
            this.colSendShipTo.FieldName = "ShipToName";
            this.colSendShipTo.Name = "colSendShipTo";
            this.colSendShipTo.Width = 140;
            //
            // colSendVendor
            //
            this.colSendVendor.Caption = "Vendor";
            this.colSendVendor.FieldName = "Vendor.Name";
            this.colSendVendor.Name = "colSendVendor";
            this.colSendVendor.Visible = true;
            this.colSendVendor.VisibleIndex = 5;
            this.colSendVendor.Width = 110;
            //
            // colSendTotal
            //
            this.colSendTotal.Caption = "Total";
            this.colSendTotal.DisplayFormat.FormatString = "c2";
            this.colSendTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSendTotal.FieldName = "EstimatedCost";
            this.colSendTotal.Name = "colSendTotal";
            this.colSendTotal.Visible = true;
            this.colSendTotal.VisibleIndex = 6;
            this.colSendTotal.Width = 90;
            //
            // colSendCreateDate
            //
            this.colSendCreateDate.Caption = "Created";
            this.colSendCreateDate.DisplayFormat.FormatString = "d";
            this.colSendCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSendCreateDate.FieldName = "CreateDate";
            this.colSendCreateDate.Name = "colSendCreateDate";
            this.colSendCreateDate.Visible = true;
            this.colSendCreateDate.VisibleIndex = 7;
            this.colSendCreateDate.Width = 80;
            //
            // colSendSendOn
            //
            this.colSendSendOn.Caption = "Send On";
            this.colSendSendOn.DisplayFormat.FormatString = "d";
            this.colSendSendOn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSendSendOn.FieldName = "SendToVendorOn";
            this.colSendSendOn.Name = "colSendSendOn";
            this.colSendSendOn.Visible = true;
            this.colSendSendOn.VisibleIndex = 8;
            this.colSendSendOn.Width = 80;
            //
            // colSendRequestedShip
            //
            this.colSendRequestedShip.Caption = "Requested Ship";
            this.colSendRequestedShip.DisplayFormat.FormatString = "d";
            this.colSendRequestedShip.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSendRequestedShip.FieldName = "RequestedShipDate";
            this.colSendRequestedShip.Name = "colSendRequestedShip";
            this.colSendRequestedShip.Width = 90;
            //
            // colSendCorporateDivision
            //
            this.colSendCorporateDivision.Caption = "Corporate Division";
            this.colSendCorporateDivision.FieldName = "CorporateDivisionName";
            this.colSendCorporateDivision.Name = "colSendCorporateDivision";
            this.colSendCorporateDivision.Visible = true;
            this.colSendCorporateDivision.VisibleIndex = 9;
            this.colSendCorporateDivision.Width = 110;
            //
            // colSendSalespeople
            //
            this.colSendSalespeople.Caption = "Salespeople";
            this.colSendSalespeople.FieldName = "Salespeople";
            this.colSendSalespeople.Name = "colSendSalespeople";
            this.colSendSalespeople.Visible = true;
            this.colSendSalespeople.VisibleIndex = 10;
            this.colSendSalespeople.Width = 110;
            //
            // colSendProjectManager
            //
            this.colSendProjectManager.Caption = "PM";
            this.colSendProjectManager.FieldName = "Project.ProjectManager";
            this.colSendProjectManager.Name = "colSendProjectManager";
            this.colSendProjectManager.Visible = true;
            this.colSendProjectManager.VisibleIndex = 11;
            this.colSendProjectManager.Width = 90;
            //
            // colSendOkayToGo
            //
            this.colSendOkayToGo.Caption = "Okay To Go";
            this.colSendOkayToGo.FieldName = "OkayToGo";
            this.colSendOkayToGo.Name = "colSendOkayToGo";
            this.colSendOkayToGo.Visible = true;
            this.colSendOkayToGo.VisibleIndex = 12;
            this.colSendOkayToGo.Width = 75;
            //
            // colSendMissingCATCodes
            //
            this.colSendMissingCATCodes.Caption = "Missing CAT Codes";
            this.colSendMissingCATCodes.FieldName = "MissingCATCodeCount";
            this.colSendMissingCATCodes.Name = "colSendMissingCATCodes";
            this.colSendMissingCATCodes.Visible = true;
            this.colSendMissingCATCodes.VisibleIndex = 13;
            this.colSendMissingCATCodes.Width = 100;
            //
            // colSendPOID
            //
            this.colSendPOID.Caption = "POID";
            this.colSendPOID.FieldName = "ID";
            this.colSendPOID.Name = "colSendPOID";
            //
            // pnlOrderSettings
            //
            this.pnlOrderSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlOrderSettings.Location = new System.Drawing.Point(961, 7);
            this.pnlOrderSettings.Name = "pnlOrderSettings";
            this.pnlOrderSettings.Size = new System.Drawing.Size(432, 680);
            this.pnlOrderSettings.TabIndex = 5;
            //
            // lblMissingCATCodes
            //
            this.lblMissingCATCodes.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMissingCATCodes.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMissingCATCodes.Appearance.Options.UseTextOptions = true;
            this.lblMissingCATCodes.Location = new System.Drawing.Point(961, 691);
            this.lblMissingCATCodes.Name = "lblMissingCATCodes";
            this.lblMissingCATCodes.Size = new System.Drawing.Size(432, 44);
            this.lblMissingCATCodes.StyleController = this.layoutIxrelinEDI;
            this.lblMissingCATCodes.TabIndex = 6;
            this.lblMissingCATCodes.Text = "There are items on this PO that do not have a valid CAT Code. " +
    "This needs to be corrected before you can set the OFDA values.";
            //
            // gridTemplateAcks
            //
            this.gridTemplateAcks.Location = new System.Drawing.Point(7, 7);
            this.gridTemplateAcks.Name = "gridTemplateAcks";
            //
            // gridTemplateAcks.SplitContainer
            //
            this.gridTemplateAcks.SplitContainer.Collapsed = true;
            this.gridTemplateAcks.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateAcks.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateAcks.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateAcks.SplitContainer.Name = "SplitContainer";
            this.gridTemplateAcks.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateAcks.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateAcks.SplitContainer.Panel2.Controls.Add(this.gridIxrelinAcks);
            this.gridTemplateAcks.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateAcks.SplitContainer.Size = new System.Drawing.Size(1386, 728);
            this.gridTemplateAcks.SplitContainer.SplitterPosition = 252;
            this.gridTemplateAcks.SplitContainer.TabIndex = 1;
            this.gridTemplateAcks.Size = new System.Drawing.Size(1386, 728);
            this.gridTemplateAcks.TabIndex = 7;
            //
            // gridIxrelinAcks
            //
            this.gridIxrelinAcks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIxrelinAcks.Location = new System.Drawing.Point(0, 0);
            this.gridIxrelinAcks.MainView = this.viewIxrelinAcks;
            this.gridIxrelinAcks.MenuManager = this.ribbonIxrelinEDI;
            this.gridIxrelinAcks.Name = "gridIxrelinAcks";
            this.gridIxrelinAcks.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryCheckDirectBill});
            this.gridIxrelinAcks.Size = new System.Drawing.Size(1374, 728);
            this.gridIxrelinAcks.TabIndex = 0;
            this.gridIxrelinAcks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewIxrelinAcks});
            //
            // viewIxrelinAcks
            //
            this.viewIxrelinAcks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAckPONumber,
            this.colAckNumber,
            this.colAckVersion,
            this.colAckType,
            this.colAckDirectBill,
            this.colAckCreateDate,
            this.colAckCreatedBy,
            this.colAckProcessedDate,
            this.colAckProcessedBy,
            this.colAckMessage,
            this.colAckAccount,
            this.colAckManufacturer,
            this.colAckID});
            this.viewIxrelinAcks.GridControl = this.gridIxrelinAcks;
            this.viewIxrelinAcks.Name = "viewIxrelinAcks";
            this.viewIxrelinAcks.OptionsDetail.EnableMasterViewMode = false;
            this.viewIxrelinAcks.OptionsFind.AlwaysVisible = true;
            this.viewIxrelinAcks.OptionsSelection.MultiSelect = true;
            this.viewIxrelinAcks.CustomColumnDisplayText += this.viewIxrelinAcks_CustomColumnDisplayText;
            this.viewIxrelinAcks.ShowingEditor += this.viewIxrelinAcks_ShowingEditor;
            this.viewIxrelinAcks.CellValueChanged += this.viewIxrelinAcks_CellValueChanged;
            //
            // colAckPONumber
            //
            this.colAckPONumber.Caption = "PO #";
            this.colAckPONumber.FieldName = "PONumber";
            this.colAckPONumber.Name = "colAckPONumber";
            this.colAckPONumber.Visible = true;
            this.colAckPONumber.VisibleIndex = 0;
            this.colAckPONumber.Width = 100;
            //
            // colAckNumber
            //
            this.colAckNumber.Caption = "Ack #";
            this.colAckNumber.FieldName = "AcknowledgementNumber";
            this.colAckNumber.Name = "colAckNumber";
            this.colAckNumber.Visible = true;
            this.colAckNumber.VisibleIndex = 1;
            this.colAckNumber.Width = 100;
            //
            // colAckVersion
            //
            this.colAckVersion.Caption = "Version";
            this.colAckVersion.FieldName = "Version";
            this.colAckVersion.Name = "colAckVersion";
            this.colAckVersion.Visible = true;
            this.colAckVersion.VisibleIndex = 2;
            this.colAckVersion.Width = 60;
            //
            // colAckType
            //
            this.colAckType.Caption = "XML Type";
            this.colAckType.FieldName = "Type";
            this.colAckType.Name = "colAckType";
            this.colAckType.Visible = true;
            this.colAckType.VisibleIndex = 3;
            this.colAckType.Width = 110;
            //
            // colAckDirectBill
            //
            this.colAckDirectBill.Caption = "Direct Bill";
            this.colAckDirectBill.ColumnEdit = this.repositoryCheckDirectBill;
            this.colAckDirectBill.FieldName = "DirectBill";
            this.colAckDirectBill.Name = "colAckDirectBill";
            this.colAckDirectBill.Visible = true;
            this.colAckDirectBill.VisibleIndex = 4;
            this.colAckDirectBill.Width = 70;
            //
            // repositoryCheckDirectBill
            //
            this.repositoryCheckDirectBill.AutoHeight = false;
            this.repositoryCheckDirectBill.Name = "repositoryCheckDirectBill";
            this.repositoryCheckDirectBill.EditValueChanged += this.repositoryCheckDirectBill_EditValueChanged;
            //
            // colAckCreateDate
            //
            this.colAckCreateDate.Caption = "Downloaded";
            this.colAckCreateDate.DisplayFormat.FormatString = "g";
            this.colAckCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAckCreateDate.FieldName = "CreateDate";
            this.colAckCreateDate.Name = "colAckCreateDate";
            this.colAckCreateDate.Visible = true;
            this.colAckCreateDate.VisibleIndex = 5;
            this.colAckCreateDate.Width = 120;
            //
            // colAckCreatedBy
            //
            this.colAckCreatedBy.Caption = "Downloaded By";
            this.colAckCreatedBy.FieldName = "CreatedBy.FullName";
            this.colAckCreatedBy.Name = "colAckCreatedBy";
            this.colAckCreatedBy.Visible = true;
            this.colAckCreatedBy.VisibleIndex = 6;
            this.colAckCreatedBy.Width = 110;
            //
            // colAckProcessedDate
            //
            this.colAckProcessedDate.Caption = "Processed";
            this.colAckProcessedDate.FieldName = "ProcessedDate";
            this.colAckProcessedDate.Name = "colAckProcessedDate";
            this.colAckProcessedDate.Visible = true;
            this.colAckProcessedDate.VisibleIndex = 7;
            this.colAckProcessedDate.Width = 120;
            //
            // colAckProcessedBy
            //
            this.colAckProcessedBy.Caption = "Processed By";
            this.colAckProcessedBy.FieldName = "ProcessedBy.FullName";
            this.colAckProcessedBy.Name = "colAckProcessedBy";
            this.colAckProcessedBy.Visible = true;
            this.colAckProcessedBy.VisibleIndex = 8;
            this.colAckProcessedBy.Width = 110;
            //
            // colAckMessage
            //
            this.colAckMessage.Caption = "Message";
            this.colAckMessage.FieldName = "Message";
            this.colAckMessage.Name = "colAckMessage";
            this.colAckMessage.Visible = true;
            this.colAckMessage.VisibleIndex = 9;
            this.colAckMessage.Width = 260;
            //
            // colAckAccount
            //
            this.colAckAccount.Caption = "Account";
            this.colAckAccount.FieldName = "AccountNumber";
            this.colAckAccount.Name = "colAckAccount";
            this.colAckAccount.Visible = true;
            this.colAckAccount.VisibleIndex = 10;
            this.colAckAccount.Width = 90;
            //
            // colAckManufacturer
            //
            this.colAckManufacturer.Caption = "Manufacturer";
            this.colAckManufacturer.FieldName = "Manufacturer";
            this.colAckManufacturer.Name = "colAckManufacturer";
            this.colAckManufacturer.Width = 120;
            //
            // colAckID
            //
            this.colAckID.Caption = "ID";
            this.colAckID.FieldName = "ID";
            this.colAckID.Name = "colAckID";
            //
            // Root
            //
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedGroupIxrelinEDI});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(1400, 742);
            this.Root.TextVisible = false;
            //
            // tabbedGroupIxrelinEDI
            //
            this.tabbedGroupIxrelinEDI.Location = new System.Drawing.Point(0, 0);
            this.tabbedGroupIxrelinEDI.Name = "tabbedGroupIxrelinEDI";
            this.tabbedGroupIxrelinEDI.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedGroupIxrelinEDI.SelectedTabPage = this.groupSendOrders;
            this.tabbedGroupIxrelinEDI.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabbedGroupIxrelinEDI.Size = new System.Drawing.Size(1386, 728);
            this.tabbedGroupIxrelinEDI.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupSendOrders,
            this.groupAcknowledgments});
            //
            // groupSendOrders
            //
            this.groupSendOrders.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSendOrdersGrid,
            this.splitterSendOrders,
            this.layoutItemOrderSettings,
            this.layoutItemMissingCATCodes});
            this.groupSendOrders.Location = new System.Drawing.Point(0, 0);
            this.groupSendOrders.Name = "groupSendOrders";
            this.groupSendOrders.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupSendOrders.Size = new System.Drawing.Size(1386, 728);
            this.groupSendOrders.Text = "Send Orders";
            //
            // layoutItemSendOrdersGrid
            //
            this.layoutItemSendOrdersGrid.Control = this.gridTemplateSendOrders;
            this.layoutItemSendOrdersGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSendOrdersGrid.Name = "layoutItemSendOrdersGrid";
            this.layoutItemSendOrdersGrid.Size = new System.Drawing.Size(944, 728);
            this.layoutItemSendOrdersGrid.TextVisible = false;
            //
            // splitterSendOrders
            //
            this.splitterSendOrders.Location = new System.Drawing.Point(944, 0);
            this.splitterSendOrders.Name = "splitterSendOrders";
            this.splitterSendOrders.Size = new System.Drawing.Size(6, 728);
            //
            // layoutItemOrderSettings
            //
            this.layoutItemOrderSettings.Control = this.pnlOrderSettings;
            this.layoutItemOrderSettings.Location = new System.Drawing.Point(950, 0);
            this.layoutItemOrderSettings.Name = "layoutItemOrderSettings";
            this.layoutItemOrderSettings.Size = new System.Drawing.Size(436, 684);
            this.layoutItemOrderSettings.TextVisible = false;
            //
            // layoutItemMissingCATCodes
            //
            this.layoutItemMissingCATCodes.Control = this.lblMissingCATCodes;
            this.layoutItemMissingCATCodes.Location = new System.Drawing.Point(950, 684);
            this.layoutItemMissingCATCodes.Name = "layoutItemMissingCATCodes";
            this.layoutItemMissingCATCodes.Size = new System.Drawing.Size(436, 44);
            this.layoutItemMissingCATCodes.TextVisible = false;
            this.layoutItemMissingCATCodes.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // groupAcknowledgments
            //
            this.groupAcknowledgments.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAcksGrid});
            this.groupAcknowledgments.Location = new System.Drawing.Point(0, 0);
            this.groupAcknowledgments.Name = "groupAcknowledgments";
            this.groupAcknowledgments.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupAcknowledgments.Size = new System.Drawing.Size(1386, 728);
            this.groupAcknowledgments.Text = "Acknowledgments";
            //
            // layoutItemAcksGrid
            //
            this.layoutItemAcksGrid.Control = this.gridTemplateAcks;
            this.layoutItemAcksGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAcksGrid.Name = "layoutItemAcksGrid";
            this.layoutItemAcksGrid.Size = new System.Drawing.Size(1386, 728);
            this.layoutItemAcksGrid.TextVisible = false;
            //
            // saveFlyoutPanel
            //
            this.saveFlyoutPanel.Controls.Add(this.saveFlyoutPanelControl);
            this.saveFlyoutPanel.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanel.Name = "saveFlyoutPanel";
            this.saveFlyoutPanel.Options.CloseOnOuterClick = true;
            this.saveFlyoutPanel.OwnerControl = this;
            this.saveFlyoutPanel.Size = new System.Drawing.Size(520, 62);
            this.saveFlyoutPanel.TabIndex = 4;
            //
            // saveFlyoutPanelControl
            //
            this.saveFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            this.saveFlyoutPanelControl.Controls.Add(this.layoutControlSave);
            this.saveFlyoutPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveFlyoutPanelControl.FlyoutPanel = this.saveFlyoutPanel;
            this.saveFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            this.saveFlyoutPanelControl.Size = new System.Drawing.Size(520, 62);
            this.saveFlyoutPanelControl.TabIndex = 0;
            //
            // layoutControlSave
            //
            this.layoutControlSave.Controls.Add(this.lblSaved);
            this.layoutControlSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSave.Location = new System.Drawing.Point(2, 2);
            this.layoutControlSave.Name = "layoutControlSave";
            this.layoutControlSave.Root = this.layoutGroupSave;
            this.layoutControlSave.Size = new System.Drawing.Size(516, 58);
            this.layoutControlSave.TabIndex = 0;
            this.layoutControlSave.Text = "layoutControlSave";
            //
            // lblSaved
            //
            this.lblSaved.Appearance.Options.UseFont = true;
            this.lblSaved.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblSaved.Location = new System.Drawing.Point(233, 19);
            this.lblSaved.Name = "lblSaved";
            this.lblSaved.Size = new System.Drawing.Size(49, 19);
            this.lblSaved.StyleController = this.layoutControlSave;
            this.lblSaved.TabIndex = 0;
            this.lblSaved.Text = "Saved";
            //
            // layoutGroupSave
            //
            this.layoutGroupSave.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupSave.GroupBordersVisible = false;
            this.layoutGroupSave.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSaved});
            this.layoutGroupSave.Name = "layoutGroupSave";
            this.layoutGroupSave.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupSave.Size = new System.Drawing.Size(516, 58);
            this.layoutGroupSave.TextVisible = false;
            //
            // layoutItemSaved
            //
            this.layoutItemSaved.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemSaved.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutItemSaved.Control = this.lblSaved;
            this.layoutItemSaved.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSaved.Name = "layoutItemSaved";
            this.layoutItemSaved.Size = new System.Drawing.Size(516, 58);
            this.layoutItemSaved.TextVisible = false;
            //
            // saveTimer
            //
            this.saveTimer.Interval = 2500;
            this.saveTimer.Tick += this.saveTimer_Tick;
            //
            // adornerUIManagerGuides
            //
            this.adornerUIManagerGuides.AllowArrowKeysNavigation = false;
            this.adornerUIManagerGuides.AllowTabNavigation = false;
            this.adornerUIManagerGuides.Elements.Add(this.guideSendOrdersActions);
            this.adornerUIManagerGuides.Elements.Add(this.guideSendOrdersGrid);
            this.adornerUIManagerGuides.Elements.Add(this.guideOrderSettings);
            this.adornerUIManagerGuides.Elements.Add(this.guideDownloadAcks);
            this.adornerUIManagerGuides.Elements.Add(this.guideProcessAcks);
            this.adornerUIManagerGuides.Elements.Add(this.guideMarkProcessed);
            this.adornerUIManagerGuides.Elements.Add(this.guideViewXML);
            this.adornerUIManagerGuides.Elements.Add(this.guideCompareToPO);
            this.adornerUIManagerGuides.Elements.Add(this.guideAckView);
            this.adornerUIManagerGuides.Elements.Add(this.guideAcksGrid);
            this.adornerUIManagerGuides.Owner = this;
            this.adornerUIManagerGuides.QueryGuideFlyoutControl += this.adornerUIManagerGuides_QueryGuideFlyoutControl;
            //
            // guideSendOrdersActions
            //
            this.guideSendOrdersActions.TargetElement = this.grpSendOrders;
            //
            // guideSendOrdersGrid
            //
            this.guideSendOrdersGrid.TargetElement = this.gridIxrelinSendOrders;
            //
            // guideOrderSettings
            //
            this.guideOrderSettings.TargetElement = this.pnlOrderSettings;
            //
            // guideDownloadAcks
            //
            this.guideDownloadAcks.TargetElement = this.btnDownloadAcks;
            //
            // guideProcessAcks
            //
            this.guideProcessAcks.TargetElement = this.btnProcessAcks;
            //
            // guideCompareToPO
            //
            this.guideCompareToPO.TargetElement = this.btnCompareToPO;
            //
            // guideMarkProcessed
            //
            this.guideMarkProcessed.TargetElement = this.btnMarkProcessed;
            //
            // guideViewXML
            //
            this.guideViewXML.TargetElement = this.btnViewXML;
            //
            // guideAckView
            //
            this.guideAckView.TargetElement = this.grpAckView;
            //
            // guideAcksGrid
            //
            this.guideAcksGrid.TargetElement = this.gridIxrelinAcks;
            //
            // IxrelinEDI
            //
            this.AccessibleDescription = "Ixrelin / National EDI";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.saveFlyoutPanel);
            this.Controls.Add(this.layoutIxrelinEDI);
            this.Controls.Add(this.ribbonIxrelinEDI);
            this.Name = "IxrelinEDI";
            this.Size = new System.Drawing.Size(1400, 900);
            this.Load += this.IxrelinEDI_Load;
            ((System.ComponentModel.ISupportInitialize)(this.ribbonIxrelinEDI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIxrelinEDI)).EndInit();
            this.layoutIxrelinEDI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendOrders.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendOrders.SplitContainer.Panel2)).EndInit();
            this.gridTemplateSendOrders.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendOrders.SplitContainer)).EndInit();
            this.gridTemplateSendOrders.SplitContainer.ResumeLayout(false);
            this.gridTemplateSendOrders.ResumeLayout(false);
            this.gridTemplateSendOrders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIxrelinSendOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIxrelinSendOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIxrelinSendOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOrderSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAcks.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAcks.SplitContainer.Panel2)).EndInit();
            this.gridTemplateAcks.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAcks.SplitContainer)).EndInit();
            this.gridTemplateAcks.SplitContainer.ResumeLayout(false);
            this.gridTemplateAcks.ResumeLayout(false);
            this.gridTemplateAcks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIxrelinAcks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIxrelinAcks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheckDirectBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedGroupIxrelinEDI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSendOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSendOrdersGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterSendOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMissingCATCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAcknowledgments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAcksGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).EndInit();
            this.saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).EndInit();
            this.saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).EndInit();
            this.layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManagerGuides)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonIxrelinEDI;
        private DevExpress.XtraBars.BarButtonItem btnSendOrders;
        private DevExpress.XtraBars.BarButtonItem btnRefreshOrders;
        private DevExpress.XtraBars.BarButtonItem btnDownloadAcks;
        private DevExpress.XtraBars.BarButtonItem btnProcessAcks;
        private DevExpress.XtraBars.BarButtonItem btnCompareToPO;
        private DevExpress.XtraBars.BarButtonItem btnMarkProcessed;
        private DevExpress.XtraBars.BarButtonItem btnViewXML;
        private DevExpress.XtraBars.BarCheckItem chkShowHistory;
        private DevExpress.XtraBars.BarButtonItem btnRefreshAcks;
        private DevExpress.XtraBars.BarButtonItem btnWalkthrough;
        private DevExpress.XtraBars.BarButtonItem btnHelpGuide;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageSendOrders;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpSendOrders;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpSendOrdersHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageAcknowledgments;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpAcknowledgments;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpAckView;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpAckHelp;
        private DevExpress.XtraLayout.LayoutControl layoutIxrelinEDI;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateSendOrders;
        private DevExpress.XtraGrid.GridControl gridIxrelinSendOrders;
        private System.Windows.Forms.BindingSource bsIxrelinSendOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView viewIxrelinSendOrders;
        private DevExpress.XtraGrid.Columns.GridColumn colSendPONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSendJobNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSendProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colSendEndUser;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillTo;
        private DevExpress.XtraGrid.Columns.GridColumn colSendShipTo;
        private DevExpress.XtraGrid.Columns.GridColumn colSendVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colSendTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colSendCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSendSendOn;
        private DevExpress.XtraGrid.Columns.GridColumn colSendRequestedShip;
        private DevExpress.XtraGrid.Columns.GridColumn colSendCorporateDivision;
        private DevExpress.XtraGrid.Columns.GridColumn colSendSalespeople;
        private DevExpress.XtraGrid.Columns.GridColumn colSendProjectManager;
        private DevExpress.XtraGrid.Columns.GridColumn colSendOkayToGo;
        private DevExpress.XtraGrid.Columns.GridColumn colSendMissingCATCodes;
        private DevExpress.XtraGrid.Columns.GridColumn colSendPOID;
        private DevExpress.XtraEditors.PanelControl pnlOrderSettings;
        private DevExpress.XtraEditors.LabelControl lblMissingCATCodes;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateAcks;
        private DevExpress.XtraGrid.GridControl gridIxrelinAcks;
        private DevExpress.XtraGrid.Views.Grid.GridView viewIxrelinAcks;
        private DevExpress.XtraGrid.Columns.GridColumn colAckPONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAckNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAckVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colAckType;
        private DevExpress.XtraGrid.Columns.GridColumn colAckDirectBill;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryCheckDirectBill;
        private DevExpress.XtraGrid.Columns.GridColumn colAckCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAckCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colAckProcessedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAckProcessedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colAckMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colAckAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colAckManufacturer;
        private DevExpress.XtraGrid.Columns.GridColumn colAckID;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedGroupIxrelinEDI;
        private DevExpress.XtraLayout.LayoutControlGroup groupSendOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSendOrdersGrid;
        private DevExpress.XtraLayout.SplitterItem splitterSendOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMissingCATCodes;
        private DevExpress.XtraLayout.LayoutControlGroup groupAcknowledgments;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAcksGrid;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSave;
        private DevExpress.XtraEditors.LabelControl lblSaved;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaved;
        private System.Windows.Forms.Timer saveTimer;
        private DevExpress.Utils.VisualEffects.AdornerUIManager adornerUIManagerGuides;
        private DevExpress.Utils.VisualEffects.Guide guideSendOrdersActions;
        private DevExpress.Utils.VisualEffects.Guide guideSendOrdersGrid;
        private DevExpress.Utils.VisualEffects.Guide guideOrderSettings;
        private DevExpress.Utils.VisualEffects.Guide guideDownloadAcks;
        private DevExpress.Utils.VisualEffects.Guide guideProcessAcks;
        private DevExpress.Utils.VisualEffects.Guide guideMarkProcessed;
        private DevExpress.Utils.VisualEffects.Guide guideViewXML;
        private DevExpress.Utils.VisualEffects.Guide guideCompareToPO;
        private DevExpress.Utils.VisualEffects.Guide guideAckView;
        private DevExpress.Utils.VisualEffects.Guide guideAcksGrid;
    }
}
