using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
namespace mirevik;

public partial class ctlZalvovexServices : DevExpress.XtraEditors.XtraUserControl
{
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ctlZalvovexServices));
        XtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
        tabSendOrders = new DevExpress.XtraTab.XtraTabPage();
        pnlSendOrders = new DevExpress.XtraEditors.PanelControl();
        PanelControl1 = new DevExpress.XtraEditors.PanelControl();
        layoutControlSendOrders = new DevExpress.XtraLayout.LayoutControl();
        btnHelp = new DevExpress.XtraEditors.SimpleButton();
        progPartnerPA = new DevExpress.XtraEditors.MarqueeProgressBarControl();
        btnGetSPAs = new DevExpress.XtraEditors.SimpleButton();
        btnGetPartners = new DevExpress.XtraEditors.SimpleButton();
        dxBtnReloadOrdersGrid = new DevExpress.XtraEditors.SimpleButton();
        cboDealer = new DevExpress.XtraEditors.LookUpEdit();
        dxBtnXMLFile = new DevExpress.XtraEditors.SimpleButton();
        dxBtnSend = new DevExpress.XtraEditors.SimpleButton();
        layoutGroupSendOrders = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutItemOrdersDealer = new DevExpress.XtraLayout.LayoutControlItem();
        layoutItemSendSelected = new DevExpress.XtraLayout.LayoutControlItem();
        layoutItemExportXML = new DevExpress.XtraLayout.LayoutControlItem();
        layoutItemRefreshOrders = new DevExpress.XtraLayout.LayoutControlItem();
        layoutItemGetPartners = new DevExpress.XtraLayout.LayoutControlItem();
        layoutItetGetPricingAgreements = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
        emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
        emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
        emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
        emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutItemProgPartnerPA = new DevExpress.XtraLayout.LayoutControlItem();
        layoutItemOrdersHelp = new DevExpress.XtraLayout.LayoutControlItem();
        tabDownloadProcess = new DevExpress.XtraTab.XtraTabPage();
        SplitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
        Panel1 = new System.Windows.Forms.Panel();
        layoutControlDownloadPanel = new DevExpress.XtraLayout.LayoutControl();
        btnDiffTool = new DevExpress.XtraEditors.SimpleButton();
        progDownloaded = new DevExpress.XtraEditors.ProgressBarControl();
        btnRefreshDocs = new DevExpress.XtraEditors.SimpleButton();
        chkHistory = new DevExpress.XtraEditors.CheckEdit();
        btnMarkProcessed = new DevExpress.XtraEditors.SimpleButton();
        btnProcess = new DevExpress.XtraEditors.SimpleButton();
        btnOpenXML = new DevExpress.XtraEditors.SimpleButton();
        cboDocsCombo = new DevExpress.XtraEditors.LookUpEdit();
        btnDownload = new DevExpress.XtraEditors.SimpleButton();
        chkAcknowledgments = new DevExpress.XtraEditors.CheckEdit();
        chkDGAcknowledgments = new DevExpress.XtraEditors.CheckEdit();
        chkInvoices = new DevExpress.XtraEditors.CheckEdit();
        chkShipments = new DevExpress.XtraEditors.CheckEdit();
        layoutGroupDownloadPanel = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutItemDealer = new DevExpress.XtraLayout.LayoutControlItem();
        layoutItemDownloadAck = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutItemDownloadDGAck = new DevExpress.XtraLayout.LayoutControlItem();
        layoutItemDownloadShipments = new DevExpress.XtraLayout.LayoutControlItem();
        layoutItemDownloadInvoices = new DevExpress.XtraLayout.LayoutControlItem();
        layoutItemDownload = new DevExpress.XtraLayout.LayoutControlItem();
        layoutItemOpenXML = new DevExpress.XtraLayout.LayoutControlItem();
        layoutItemProcess = new DevExpress.XtraLayout.LayoutControlItem();
        layoutItemMarkProcessed = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
        emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
        emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
        emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
        emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutItemProgress = new DevExpress.XtraLayout.LayoutControlItem();
        lblDownloading = new DevExpress.XtraLayout.SimpleLabelItem();
        layoutItemDiffTool = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutItemHistory = new DevExpress.XtraLayout.LayoutControlItem();
        layoutItemRefreshDocs = new DevExpress.XtraLayout.LayoutControlItem();
        tabNewDownloadProcess = new DevExpress.XtraTab.XtraTabPage();
        tabCurrentOrders = new DevExpress.XtraTab.XtraTabPage();
        SplitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
        cboCurrentOrders = new DevExpress.XtraEditors.LookUpEdit();
        btnOpenWebFromCurrent = new DevExpress.XtraEditors.SimpleButton();
        btnRefreshCurrentGrid = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)XtraTabControl1).BeginInit();
        XtraTabControl1.SuspendLayout();
        tabSendOrders.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pnlSendOrders).BeginInit();
        ((System.ComponentModel.ISupportInitialize)PanelControl1).BeginInit();
        PanelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)layoutControlSendOrders).BeginInit();
        layoutControlSendOrders.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)progPartnerPA.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cboDealer.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutGroupSendOrders).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemOrdersDealer).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemSendSelected).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemExportXML).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemRefreshOrders).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemGetPartners).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItetGetPricingAgreements).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem9).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem10).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem11).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemProgPartnerPA).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemOrdersHelp).BeginInit();
        tabDownloadProcess.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)SplitContainerControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)SplitContainerControl1.Panel1).BeginInit();
        SplitContainerControl1.Panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)SplitContainerControl1.Panel2).BeginInit();
        SplitContainerControl1.SuspendLayout();
        Panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)layoutControlDownloadPanel).BeginInit();
        layoutControlDownloadPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)progDownloaded.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chkHistory.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cboDocsCombo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chkAcknowledgments.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chkDGAcknowledgments.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chkInvoices.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chkShipments.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutGroupDownloadPanel).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemDealer).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemDownloadAck).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemDownloadDGAck).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemDownloadShipments).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemDownloadInvoices).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemDownload).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemOpenXML).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemProcess).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemMarkProcessed).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemProgress).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lblDownloading).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemDiffTool).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem12).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemHistory).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemRefreshDocs).BeginInit();
        tabCurrentOrders.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)SplitContainerControl2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)SplitContainerControl2.Panel1).BeginInit();
        SplitContainerControl2.Panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)SplitContainerControl2.Panel2).BeginInit();
        SplitContainerControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)cboCurrentOrders.Properties).BeginInit();
        SuspendLayout();
        // 
        // XtraTabControl1
        // 
        XtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        XtraTabControl1.Location = new System.Drawing.Point(0, 0);
        XtraTabControl1.Name = "XtraTabControl1";
        XtraTabControl1.SelectedTabPage = tabSendOrders;
        XtraTabControl1.Size = new System.Drawing.Size(1432, 909);
        XtraTabControl1.TabIndex = 16;
        XtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabSendOrders, tabDownloadProcess, tabNewDownloadProcess, tabCurrentOrders });
        XtraTabControl1.SelectedPageChanged += XtraTabControl1_SelectedPageChanged;
        // 
        // tabSendOrders
        // 
        tabSendOrders.Controls.Add(pnlSendOrders);
        tabSendOrders.Controls.Add(PanelControl1);
        tabSendOrders.Name = "tabSendOrders";
        tabSendOrders.Size = new System.Drawing.Size(1430, 875);
        tabSendOrders.Text = "Send Orders";
        // 
        // pnlSendOrders
        // 
        pnlSendOrders.Dock = System.Windows.Forms.DockStyle.Fill;
        pnlSendOrders.Location = new System.Drawing.Point(0, 44);
        pnlSendOrders.Name = "pnlSendOrders";
        pnlSendOrders.Size = new System.Drawing.Size(1430, 831);
        pnlSendOrders.TabIndex = 1;
        // 
        // PanelControl1
        // 
        PanelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
        PanelControl1.Appearance.Options.UseBackColor = true;
        PanelControl1.Controls.Add(layoutControlSendOrders);
        PanelControl1.Dock = System.Windows.Forms.DockStyle.Top;
        PanelControl1.Location = new System.Drawing.Point(0, 0);
        PanelControl1.Name = "PanelControl1";
        PanelControl1.Size = new System.Drawing.Size(1430, 44);
        PanelControl1.TabIndex = 0;
        // 
        // layoutControlSendOrders
        // 
        layoutControlSendOrders.Controls.Add(btnHelp);
        layoutControlSendOrders.Controls.Add(progPartnerPA);
        layoutControlSendOrders.Controls.Add(btnGetSPAs);
        layoutControlSendOrders.Controls.Add(btnGetPartners);
        layoutControlSendOrders.Controls.Add(dxBtnReloadOrdersGrid);
        layoutControlSendOrders.Controls.Add(cboDealer);
        layoutControlSendOrders.Controls.Add(dxBtnXMLFile);
        layoutControlSendOrders.Controls.Add(dxBtnSend);
        layoutControlSendOrders.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControlSendOrders.Location = new System.Drawing.Point(2, 2);
        layoutControlSendOrders.Name = "layoutControlSendOrders";
        layoutControlSendOrders.Root = layoutGroupSendOrders;
        layoutControlSendOrders.Size = new System.Drawing.Size(1426, 40);
        layoutControlSendOrders.TabIndex = 7;
        layoutControlSendOrders.Text = "layoutControl1";
        // 
        // btnHelp
        // 
        btnHelp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnHelp.ImageOptions.SvgImage");
        btnHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        btnHelp.Location = new System.Drawing.Point(1364, 4);
        btnHelp.Name = "btnHelp";
        btnHelp.Size = new System.Drawing.Size(32, 32);
        btnHelp.StyleController = layoutControlSendOrders;
        btnHelp.TabIndex = 9;
        btnHelp.ToolTip = "Open the Help Guide Article(s) on how to use Zalvovex Web Services.";
        btnHelp.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
        btnHelp.ToolTipTitle = "View Help Guide ";
        btnHelp.Click += btnHelp_Click;
        // 
        // progPartnerPA
        // 
        progPartnerPA.EditValue = 0;
        progPartnerPA.Location = new System.Drawing.Point(848, 15);
        progPartnerPA.Name = "progPartnerPA";
        progPartnerPA.Properties.ShowTitle = true;
        progPartnerPA.Size = new System.Drawing.Size(512, 27);
        progPartnerPA.StyleController = layoutControlSendOrders;
        progPartnerPA.TabIndex = 8;
        // 
        // btnGetSPAs
        // 
        btnGetSPAs.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnGetSPAs.ImageOptions.SvgImage");
        btnGetSPAs.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        btnGetSPAs.Location = new System.Drawing.Point(721, 4);
        btnGetSPAs.MaximumSize = new System.Drawing.Size(175, 0);
        btnGetSPAs.Name = "btnGetSPAs";
        btnGetSPAs.Size = new System.Drawing.Size(113, 32);
        btnGetSPAs.StyleController = layoutControlSendOrders;
        btnGetSPAs.TabIndex = 6;
        btnGetSPAs.Text = "Get SPAs";
        btnGetSPAs.ToolTip = "Download new and update existing Special Pricing Agreements from Zalvovex for use on Quotes and Orders.";
        btnGetSPAs.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
        btnGetSPAs.ToolTipTitle = "Download SPAs from Zalvovex";
        btnGetSPAs.Click += btnGetSPAs_Click;
        // 
        // btnGetPartners
        // 
        btnGetPartners.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnGetPartners.ImageOptions.SvgImage");
        btnGetPartners.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        btnGetPartners.Location = new System.Drawing.Point(592, 4);
        btnGetPartners.MaximumSize = new System.Drawing.Size(175, 0);
        btnGetPartners.Name = "btnGetPartners";
        btnGetPartners.Size = new System.Drawing.Size(125, 32);
        btnGetPartners.StyleController = layoutControlSendOrders;
        btnGetPartners.TabIndex = 5;
        btnGetPartners.Text = "Get Partners";
        btnGetPartners.ToolTip = "Download new and update existing Partners from Zalvovex for use on Quotes and Orders.";
        btnGetPartners.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
        btnGetPartners.ToolTipTitle = "Download Partners from Zalvovex";
        btnGetPartners.Click += btnGetPartners_Click;
        // 
        // dxBtnReloadOrdersGrid
        // 
        dxBtnReloadOrdersGrid.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("dxBtnReloadOrdersGrid.ImageOptions.SvgImage");
        dxBtnReloadOrdersGrid.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        dxBtnReloadOrdersGrid.Location = new System.Drawing.Point(478, 4);
        dxBtnReloadOrdersGrid.MaximumSize = new System.Drawing.Size(175, 0);
        dxBtnReloadOrdersGrid.Name = "dxBtnReloadOrdersGrid";
        dxBtnReloadOrdersGrid.Size = new System.Drawing.Size(100, 32);
        dxBtnReloadOrdersGrid.StyleController = layoutControlSendOrders;
        dxBtnReloadOrdersGrid.TabIndex = 2;
        dxBtnReloadOrdersGrid.Text = "Refresh";
        dxBtnReloadOrdersGrid.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
        dxBtnReloadOrdersGrid.ToolTipTitle = "Refresh the Grid.";
        dxBtnReloadOrdersGrid.Click += dxBtnReloadOrdersGrid_Click;
        // 
        // cboDealer
        // 
        cboDealer.Location = new System.Drawing.Point(4, 4);
        cboDealer.MaximumSize = new System.Drawing.Size(250, 0);
        cboDealer.Name = "cboDealer";
        cboDealer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cboDealer.Properties.HideSelection = false;
        cboDealer.Properties.NullText = "Choose Zalvovex Dealer";
        cboDealer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
        cboDealer.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
        cboDealer.Properties.ShowFooter = false;
        cboDealer.Properties.ShowHeader = false;
        cboDealer.Size = new System.Drawing.Size(173, 32);
        cboDealer.StyleController = layoutControlSendOrders;
        cboDealer.TabIndex = 4;
        cboDealer.EditValueChanged += cboDealer_EditValueChanged;
        // 
        // dxBtnXMLFile
        // 
        dxBtnXMLFile.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("dxBtnXMLFile.ImageOptions.SvgImage");
        dxBtnXMLFile.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        dxBtnXMLFile.Location = new System.Drawing.Point(356, 4);
        dxBtnXMLFile.MaximumSize = new System.Drawing.Size(175, 0);
        dxBtnXMLFile.Name = "dxBtnXMLFile";
        dxBtnXMLFile.Size = new System.Drawing.Size(118, 32);
        dxBtnXMLFile.StyleController = layoutControlSendOrders;
        dxBtnXMLFile.TabIndex = 1;
        dxBtnXMLFile.Text = "Export XML";
        dxBtnXMLFile.ToolTip = "Export the selected order(s) in an XML format that Zalvovex Lynx will accept for manual upload.\r\n";
        dxBtnXMLFile.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
        dxBtnXMLFile.ToolTipTitle = "Export Order XML";
        dxBtnXMLFile.Click += dxBtnXMLFile_Click;
        // 
        // dxBtnSend
        // 
        dxBtnSend.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("dxBtnSend.ImageOptions.SvgImage");
        dxBtnSend.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        dxBtnSend.Location = new System.Drawing.Point(191, 4);
        dxBtnSend.MaximumSize = new System.Drawing.Size(175, 0);
        dxBtnSend.Name = "dxBtnSend";
        dxBtnSend.Size = new System.Drawing.Size(151, 32);
        dxBtnSend.StyleController = layoutControlSendOrders;
        dxBtnSend.TabIndex = 0;
        dxBtnSend.Text = "Upload Selected";
        dxBtnSend.ToolTip = "Send the selected orders to Zalvovex Lynx.\r\n\r\n";
        dxBtnSend.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
        dxBtnSend.ToolTipTitle = "Send Selected Orders";
        dxBtnSend.Click += dxBtnSend_Click;
        // 
        // layoutGroupSendOrders
        // 
        layoutGroupSendOrders.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutGroupSendOrders.GroupBordersVisible = false;
        layoutGroupSendOrders.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemOrdersDealer, layoutItemSendSelected, layoutItemExportXML, layoutItemRefreshOrders, layoutItemGetPartners, layoutItetGetPricingAgreements, emptySpaceItem7, emptySpaceItem9, emptySpaceItem10, emptySpaceItem8, emptySpaceItem11, layoutItemProgPartnerPA, layoutItemOrdersHelp });
        layoutGroupSendOrders.Name = "layoutGroupSendOrders";
        layoutGroupSendOrders.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
        layoutGroupSendOrders.Size = new System.Drawing.Size(1400, 46);
        layoutGroupSendOrders.TextVisible = false;
        // 
        // layoutItemOrdersDealer
        // 
        layoutItemOrdersDealer.Control = cboDealer;
        layoutItemOrdersDealer.Location = new System.Drawing.Point(0, 0);
        layoutItemOrdersDealer.Name = "layoutItemOrdersDealer";
        layoutItemOrdersDealer.Size = new System.Drawing.Size(177, 42);
        layoutItemOrdersDealer.TextVisible = false;
        // 
        // layoutItemSendSelected
        // 
        layoutItemSendSelected.Control = dxBtnSend;
        layoutItemSendSelected.Location = new System.Drawing.Point(187, 0);
        layoutItemSendSelected.Name = "layoutItemSendSelected";
        layoutItemSendSelected.Size = new System.Drawing.Size(155, 42);
        layoutItemSendSelected.TextVisible = false;
        // 
        // layoutItemExportXML
        // 
        layoutItemExportXML.Control = dxBtnXMLFile;
        layoutItemExportXML.Location = new System.Drawing.Point(352, 0);
        layoutItemExportXML.Name = "layoutItemExportXML";
        layoutItemExportXML.Size = new System.Drawing.Size(122, 42);
        layoutItemExportXML.TextVisible = false;
        // 
        // layoutItemRefreshOrders
        // 
        layoutItemRefreshOrders.Control = dxBtnReloadOrdersGrid;
        layoutItemRefreshOrders.Location = new System.Drawing.Point(474, 0);
        layoutItemRefreshOrders.Name = "layoutItemRefreshOrders";
        layoutItemRefreshOrders.Size = new System.Drawing.Size(104, 42);
        layoutItemRefreshOrders.TextVisible = false;
        // 
        // layoutItemGetPartners
        // 
        layoutItemGetPartners.Control = btnGetPartners;
        layoutItemGetPartners.Location = new System.Drawing.Point(588, 0);
        layoutItemGetPartners.Name = "layoutItemGetPartners";
        layoutItemGetPartners.Size = new System.Drawing.Size(129, 42);
        layoutItemGetPartners.TextVisible = false;
        // 
        // layoutItetGetPricingAgreements
        // 
        layoutItetGetPricingAgreements.Control = btnGetSPAs;
        layoutItetGetPricingAgreements.Location = new System.Drawing.Point(717, 0);
        layoutItetGetPricingAgreements.Name = "layoutItetGetPricingAgreements";
        layoutItetGetPricingAgreements.Size = new System.Drawing.Size(117, 42);
        layoutItetGetPricingAgreements.TextVisible = false;
        // 
        // emptySpaceItem7
        // 
        emptySpaceItem7.Location = new System.Drawing.Point(177, 0);
        emptySpaceItem7.MaxSize = new System.Drawing.Size(10, 0);
        emptySpaceItem7.MinSize = new System.Drawing.Size(10, 10);
        emptySpaceItem7.Name = "emptySpaceItem7";
        emptySpaceItem7.Size = new System.Drawing.Size(10, 42);
        emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        // 
        // emptySpaceItem9
        // 
        emptySpaceItem9.Location = new System.Drawing.Point(342, 0);
        emptySpaceItem9.MaxSize = new System.Drawing.Size(10, 0);
        emptySpaceItem9.MinSize = new System.Drawing.Size(10, 10);
        emptySpaceItem9.Name = "emptySpaceItem9";
        emptySpaceItem9.Size = new System.Drawing.Size(10, 42);
        emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        // 
        // emptySpaceItem10
        // 
        emptySpaceItem10.Location = new System.Drawing.Point(578, 0);
        emptySpaceItem10.MaxSize = new System.Drawing.Size(10, 0);
        emptySpaceItem10.MinSize = new System.Drawing.Size(10, 10);
        emptySpaceItem10.Name = "emptySpaceItem10";
        emptySpaceItem10.Size = new System.Drawing.Size(10, 42);
        emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        // 
        // emptySpaceItem8
        // 
        emptySpaceItem8.Location = new System.Drawing.Point(834, 0);
        emptySpaceItem8.Name = "emptySpaceItem8";
        emptySpaceItem8.Size = new System.Drawing.Size(10, 42);
        // 
        // emptySpaceItem11
        // 
        emptySpaceItem11.Location = new System.Drawing.Point(844, 0);
        emptySpaceItem11.Name = "emptySpaceItem11";
        emptySpaceItem11.Size = new System.Drawing.Size(516, 11);
        // 
        // layoutItemProgPartnerPA
        // 
        layoutItemProgPartnerPA.Control = progPartnerPA;
        layoutItemProgPartnerPA.Location = new System.Drawing.Point(844, 11);
        layoutItemProgPartnerPA.Name = "layoutItemProgPartnerPA";
        layoutItemProgPartnerPA.Size = new System.Drawing.Size(516, 31);
        layoutItemProgPartnerPA.TextVisible = false;
        layoutItemProgPartnerPA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        // 
        // layoutItemOrdersHelp
        // 
        layoutItemOrdersHelp.Control = btnHelp;
        layoutItemOrdersHelp.Location = new System.Drawing.Point(1360, 0);
        layoutItemOrdersHelp.MaxSize = new System.Drawing.Size(36, 36);
        layoutItemOrdersHelp.MinSize = new System.Drawing.Size(36, 36);
        layoutItemOrdersHelp.Name = "layoutItemOrdersHelp";
        layoutItemOrdersHelp.Size = new System.Drawing.Size(36, 42);
        layoutItemOrdersHelp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutItemOrdersHelp.TextVisible = false;
        // 
        // tabDownloadProcess
        // 
        tabDownloadProcess.Controls.Add(SplitContainerControl1);
        tabDownloadProcess.Name = "tabDownloadProcess";
        tabDownloadProcess.Size = new System.Drawing.Size(1430, 875);
        tabDownloadProcess.Text = "Download and Process Document(s)";
        // 
        // SplitContainerControl1
        // 
        SplitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        SplitContainerControl1.Horizontal = false;
        SplitContainerControl1.Location = new System.Drawing.Point(0, 0);
        SplitContainerControl1.Name = "SplitContainerControl1";
        SplitContainerControl1.Panel1.Controls.Add(Panel1);
        SplitContainerControl1.Panel1.Text = "Panel1";
        SplitContainerControl1.Panel2.Text = "Panel2";
        SplitContainerControl1.Size = new System.Drawing.Size(1430, 875);
        SplitContainerControl1.SplitterPosition = 78;
        SplitContainerControl1.TabIndex = 3;
        SplitContainerControl1.Text = "SplitContainerControl1";
        // 
        // Panel1
        // 
        Panel1.Controls.Add(layoutControlDownloadPanel);
        Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        Panel1.Location = new System.Drawing.Point(0, 0);
        Panel1.Name = "Panel1";
        Panel1.Size = new System.Drawing.Size(1430, 78);
        Panel1.TabIndex = 0;
        // 
        // layoutControlDownloadPanel
        // 
        layoutControlDownloadPanel.Controls.Add(btnDiffTool);
        layoutControlDownloadPanel.Controls.Add(progDownloaded);
        layoutControlDownloadPanel.Controls.Add(btnRefreshDocs);
        layoutControlDownloadPanel.Controls.Add(chkHistory);
        layoutControlDownloadPanel.Controls.Add(btnMarkProcessed);
        layoutControlDownloadPanel.Controls.Add(btnProcess);
        layoutControlDownloadPanel.Controls.Add(btnOpenXML);
        layoutControlDownloadPanel.Controls.Add(cboDocsCombo);
        layoutControlDownloadPanel.Controls.Add(btnDownload);
        layoutControlDownloadPanel.Controls.Add(chkAcknowledgments);
        layoutControlDownloadPanel.Controls.Add(chkDGAcknowledgments);
        layoutControlDownloadPanel.Controls.Add(chkInvoices);
        layoutControlDownloadPanel.Controls.Add(chkShipments);
        layoutControlDownloadPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControlDownloadPanel.Location = new System.Drawing.Point(0, 0);
        layoutControlDownloadPanel.Name = "layoutControlDownloadPanel";
        layoutControlDownloadPanel.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1748, 0, 812, 500);
        layoutControlDownloadPanel.Root = layoutGroupDownloadPanel;
        layoutControlDownloadPanel.Size = new System.Drawing.Size(1430, 78);
        layoutControlDownloadPanel.TabIndex = 26;
        layoutControlDownloadPanel.Text = "layoutControl1";
        // 
        // btnDiffTool
        // 
        btnDiffTool.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDiffTool.ImageOptions.SvgImage");
        btnDiffTool.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        btnDiffTool.Location = new System.Drawing.Point(851, 4);
        btnDiffTool.Name = "btnDiffTool";
        btnDiffTool.Size = new System.Drawing.Size(183, 32);
        btnDiffTool.StyleController = layoutControlDownloadPanel;
        btnDiffTool.TabIndex = 27;
        btnDiffTool.Text = "Compare Ack vs PO";
        btnDiffTool.ToolTip = "Compare the Acknowledgement returned from Zalvovex to the e-manage Purchase Order that was submitted and fix any errors. ";
        btnDiffTool.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
        btnDiffTool.ToolTipTitle = "Compare Zalvovex Acknowledgement to e-manage|One Purchase Orders";
        btnDiffTool.Click += btnDiffTool_Click;
        // 
        // progDownloaded
        // 
        progDownloaded.Location = new System.Drawing.Point(1048, 59);
        progDownloaded.Name = "progDownloaded";
        progDownloaded.Size = new System.Drawing.Size(378, 23);
        progDownloaded.StyleController = layoutControlDownloadPanel;
        progDownloaded.TabIndex = 26;
        // 
        // btnRefreshDocs
        // 
        btnRefreshDocs.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRefreshDocs.ImageOptions.SvgImage");
        btnRefreshDocs.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        btnRefreshDocs.Location = new System.Drawing.Point(851, 40);
        btnRefreshDocs.MaximumSize = new System.Drawing.Size(185, 0);
        btnRefreshDocs.Name = "btnRefreshDocs";
        btnRefreshDocs.Size = new System.Drawing.Size(183, 32);
        btnRefreshDocs.StyleController = layoutControlDownloadPanel;
        btnRefreshDocs.TabIndex = 20;
        btnRefreshDocs.Text = "Refresh ";
        btnRefreshDocs.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
        btnRefreshDocs.ToolTipTitle = "Refresh the Grid.";
        btnRefreshDocs.Click += btnRefreshDocs_Click;
        // 
        // chkHistory
        // 
        chkHistory.Location = new System.Drawing.Point(1048, 4);
        chkHistory.MaximumSize = new System.Drawing.Size(185, 0);
        chkHistory.Name = "chkHistory";
        chkHistory.Properties.Caption = "Show History";
        chkHistory.Properties.ContentAlignment = DevExpress.Utils.HorzAlignment.Near;
        chkHistory.Size = new System.Drawing.Size(131, 28);
        chkHistory.StyleController = layoutControlDownloadPanel;
        chkHistory.TabIndex = 25;
        chkHistory.CheckedChanged += chkHistory_CheckedChanged;
        // 
        // btnMarkProcessed
        // 
        btnMarkProcessed.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnMarkProcessed.ImageOptions.SvgImage");
        btnMarkProcessed.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        btnMarkProcessed.Location = new System.Drawing.Point(667, 40);
        btnMarkProcessed.MaximumSize = new System.Drawing.Size(185, 0);
        btnMarkProcessed.Name = "btnMarkProcessed";
        btnMarkProcessed.Size = new System.Drawing.Size(170, 32);
        btnMarkProcessed.StyleController = layoutControlDownloadPanel;
        btnMarkProcessed.TabIndex = 24;
        btnMarkProcessed.Text = "Mark as Processed";
        btnMarkProcessed.ToolTip = "Remove the selected documents from the grid without actually processing / creating anything in e-manage.";
        btnMarkProcessed.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
        btnMarkProcessed.ToolTipTitle = "Mark Selected Rows as Processed";
        btnMarkProcessed.Click += btnMarkProcessed_Click;
        // 
        // btnProcess
        // 
        btnProcess.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnProcess.ImageOptions.SvgImage");
        btnProcess.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        btnProcess.Location = new System.Drawing.Point(667, 4);
        btnProcess.MaximumSize = new System.Drawing.Size(185, 0);
        btnProcess.Name = "btnProcess";
        btnProcess.Size = new System.Drawing.Size(170, 32);
        btnProcess.StyleController = layoutControlDownloadPanel;
        btnProcess.TabIndex = 23;
        btnProcess.Text = "Process Selected";
        btnProcess.ToolTip = "Automatically process the selected documents from the grid to create the relevant e-manage documents.";
        btnProcess.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
        btnProcess.ToolTipTitle = "Process Selected Document(s)";
        btnProcess.Click += btnProcess_Click;
        // 
        // btnOpenXML
        // 
        btnOpenXML.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnOpenXML.ImageOptions.SvgImage");
        btnOpenXML.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        btnOpenXML.Location = new System.Drawing.Point(541, 40);
        btnOpenXML.MaximumSize = new System.Drawing.Size(185, 0);
        btnOpenXML.Name = "btnOpenXML";
        btnOpenXML.Size = new System.Drawing.Size(112, 32);
        btnOpenXML.StyleController = layoutControlDownloadPanel;
        btnOpenXML.TabIndex = 22;
        btnOpenXML.Text = "Open XML";
        btnOpenXML.ToolTip = "Open the XML downloaded from the Manufacturer for viewing.";
        btnOpenXML.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
        btnOpenXML.ToolTipTitle = "Open Vendor XML";
        btnOpenXML.Click += btnOpenXML_Click;
        // 
        // cboDocsCombo
        // 
        cboDocsCombo.Location = new System.Drawing.Point(4, 4);
        cboDocsCombo.MaximumSize = new System.Drawing.Size(250, 0);
        cboDocsCombo.Name = "cboDocsCombo";
        cboDocsCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cboDocsCombo.Properties.HideSelection = false;
        cboDocsCombo.Properties.NullText = "Choose Zalvovex Dealer";
        cboDocsCombo.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
        cboDocsCombo.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
        cboDocsCombo.Properties.ShowFooter = false;
        cboDocsCombo.Properties.ShowHeader = false;
        cboDocsCombo.Size = new System.Drawing.Size(199, 32);
        cboDocsCombo.StyleController = layoutControlDownloadPanel;
        cboDocsCombo.TabIndex = 19;
        cboDocsCombo.EditValueChanged += cboDocsCombo_EditValueChanged;
        // 
        // btnDownload
        // 
        btnDownload.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDownload.ImageOptions.SvgImage");
        btnDownload.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        btnDownload.Location = new System.Drawing.Point(541, 4);
        btnDownload.MaximumSize = new System.Drawing.Size(185, 0);
        btnDownload.Name = "btnDownload";
        btnDownload.Size = new System.Drawing.Size(112, 32);
        btnDownload.StyleController = layoutControlDownloadPanel;
        btnDownload.TabIndex = 21;
        btnDownload.Text = "Download";
        btnDownload.ToolTip = "Download selected types of documents from the selected Manufacturer.\r\nRecommended to download once a day.";
        btnDownload.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
        btnDownload.ToolTipTitle = "Download Selected Documents";
        btnDownload.Click += btnDownload_Click;
        // 
        // chkAcknowledgments
        // 
        chkAcknowledgments.EditValue = true;
        chkAcknowledgments.Location = new System.Drawing.Point(217, 4);
        chkAcknowledgments.MaximumSize = new System.Drawing.Size(200, 0);
        chkAcknowledgments.Name = "chkAcknowledgments";
        chkAcknowledgments.Properties.Caption = "Acknowledgments";
        chkAcknowledgments.Size = new System.Drawing.Size(195, 28);
        chkAcknowledgments.StyleController = layoutControlDownloadPanel;
        chkAcknowledgments.TabIndex = 14;
        // 
        // chkDGAcknowledgments
        // 
        chkDGAcknowledgments.EditValue = true;
        chkDGAcknowledgments.Location = new System.Drawing.Point(217, 36);
        chkDGAcknowledgments.MaximumSize = new System.Drawing.Size(200, 0);
        chkDGAcknowledgments.Name = "chkDGAcknowledgments";
        chkDGAcknowledgments.Properties.Caption = "DG Acknowledgments";
        chkDGAcknowledgments.Size = new System.Drawing.Size(195, 28);
        chkDGAcknowledgments.StyleController = layoutControlDownloadPanel;
        chkDGAcknowledgments.TabIndex = 18;
        // 
        // chkInvoices
        // 
        chkInvoices.EditValue = true;
        chkInvoices.Location = new System.Drawing.Point(416, 36);
        chkInvoices.MaximumSize = new System.Drawing.Size(125, 0);
        chkInvoices.Name = "chkInvoices";
        chkInvoices.Properties.Caption = "Invoices";
        chkInvoices.Size = new System.Drawing.Size(111, 28);
        chkInvoices.StyleController = layoutControlDownloadPanel;
        chkInvoices.TabIndex = 16;
        // 
        // chkShipments
        // 
        chkShipments.EditValue = true;
        chkShipments.Location = new System.Drawing.Point(416, 4);
        chkShipments.MaximumSize = new System.Drawing.Size(125, 0);
        chkShipments.Name = "chkShipments";
        chkShipments.Properties.Caption = "Shipments";
        chkShipments.Size = new System.Drawing.Size(111, 28);
        chkShipments.StyleController = layoutControlDownloadPanel;
        chkShipments.TabIndex = 15;
        // 
        // layoutGroupDownloadPanel
        // 
        layoutGroupDownloadPanel.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutGroupDownloadPanel.GroupBordersVisible = false;
        layoutGroupDownloadPanel.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemDealer, layoutItemDownloadAck, emptySpaceItem2, layoutItemDownloadDGAck, layoutItemDownloadShipments, layoutItemDownloadInvoices, layoutItemDownload, layoutItemOpenXML, layoutItemProcess, layoutItemMarkProcessed, emptySpaceItem3, emptySpaceItem5, emptySpaceItem6, emptySpaceItem4, emptySpaceItem1, layoutItemProgress, lblDownloading, layoutItemDiffTool, emptySpaceItem12, layoutItemHistory, layoutItemRefreshDocs });
        layoutGroupDownloadPanel.Name = "Root";
        layoutGroupDownloadPanel.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
        layoutGroupDownloadPanel.Size = new System.Drawing.Size(1430, 86);
        layoutGroupDownloadPanel.TextVisible = false;
        // 
        // layoutItemDealer
        // 
        layoutItemDealer.Control = cboDocsCombo;
        layoutItemDealer.Location = new System.Drawing.Point(0, 0);
        layoutItemDealer.Name = "layoutItemDealer";
        layoutItemDealer.Size = new System.Drawing.Size(203, 36);
        layoutItemDealer.Text = "Dealer";
        layoutItemDealer.TextVisible = false;
        // 
        // layoutItemDownloadAck
        // 
        layoutItemDownloadAck.Control = chkAcknowledgments;
        layoutItemDownloadAck.Location = new System.Drawing.Point(213, 0);
        layoutItemDownloadAck.Name = "layoutItemDownloadAck";
        layoutItemDownloadAck.Size = new System.Drawing.Size(199, 32);
        layoutItemDownloadAck.TextVisible = false;
        // 
        // emptySpaceItem2
        // 
        emptySpaceItem2.Location = new System.Drawing.Point(0, 36);
        emptySpaceItem2.Name = "emptySpaceItem2";
        emptySpaceItem2.Size = new System.Drawing.Size(203, 46);
        // 
        // layoutItemDownloadDGAck
        // 
        layoutItemDownloadDGAck.Control = chkDGAcknowledgments;
        layoutItemDownloadDGAck.Location = new System.Drawing.Point(213, 32);
        layoutItemDownloadDGAck.Name = "layoutItemDownloadDGAck";
        layoutItemDownloadDGAck.Size = new System.Drawing.Size(199, 50);
        layoutItemDownloadDGAck.TextVisible = false;
        // 
        // layoutItemDownloadShipments
        // 
        layoutItemDownloadShipments.Control = chkShipments;
        layoutItemDownloadShipments.Location = new System.Drawing.Point(412, 0);
        layoutItemDownloadShipments.Name = "layoutItemDownloadShipments";
        layoutItemDownloadShipments.Size = new System.Drawing.Size(115, 32);
        layoutItemDownloadShipments.TextVisible = false;
        // 
        // layoutItemDownloadInvoices
        // 
        layoutItemDownloadInvoices.Control = chkInvoices;
        layoutItemDownloadInvoices.Location = new System.Drawing.Point(412, 32);
        layoutItemDownloadInvoices.Name = "layoutItemDownloadInvoices";
        layoutItemDownloadInvoices.Size = new System.Drawing.Size(115, 50);
        layoutItemDownloadInvoices.TextVisible = false;
        // 
        // layoutItemDownload
        // 
        layoutItemDownload.Control = btnDownload;
        layoutItemDownload.Location = new System.Drawing.Point(537, 0);
        layoutItemDownload.Name = "layoutItemDownload";
        layoutItemDownload.Size = new System.Drawing.Size(116, 36);
        layoutItemDownload.TextVisible = false;
        // 
        // layoutItemOpenXML
        // 
        layoutItemOpenXML.Control = btnOpenXML;
        layoutItemOpenXML.Location = new System.Drawing.Point(537, 36);
        layoutItemOpenXML.Name = "layoutItemOpenXML";
        layoutItemOpenXML.Size = new System.Drawing.Size(116, 46);
        layoutItemOpenXML.TextVisible = false;
        // 
        // layoutItemProcess
        // 
        layoutItemProcess.Control = btnProcess;
        layoutItemProcess.Location = new System.Drawing.Point(663, 0);
        layoutItemProcess.Name = "layoutItemProcess";
        layoutItemProcess.Size = new System.Drawing.Size(174, 36);
        layoutItemProcess.TextVisible = false;
        // 
        // layoutItemMarkProcessed
        // 
        layoutItemMarkProcessed.Control = btnMarkProcessed;
        layoutItemMarkProcessed.Location = new System.Drawing.Point(663, 36);
        layoutItemMarkProcessed.Name = "layoutItemMarkProcessed";
        layoutItemMarkProcessed.Size = new System.Drawing.Size(174, 46);
        layoutItemMarkProcessed.TextVisible = false;
        // 
        // emptySpaceItem3
        // 
        emptySpaceItem3.Location = new System.Drawing.Point(653, 0);
        emptySpaceItem3.Name = "emptySpaceItem3";
        emptySpaceItem3.Size = new System.Drawing.Size(10, 82);
        // 
        // emptySpaceItem5
        // 
        emptySpaceItem5.Location = new System.Drawing.Point(203, 0);
        emptySpaceItem5.MaxSize = new System.Drawing.Size(10, 0);
        emptySpaceItem5.MinSize = new System.Drawing.Size(10, 10);
        emptySpaceItem5.Name = "emptySpaceItem5";
        emptySpaceItem5.Size = new System.Drawing.Size(10, 82);
        emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        // 
        // emptySpaceItem6
        // 
        emptySpaceItem6.Location = new System.Drawing.Point(1179, 0);
        emptySpaceItem6.Name = "emptySpaceItem6";
        emptySpaceItem6.Size = new System.Drawing.Size(247, 32);
        // 
        // emptySpaceItem4
        // 
        emptySpaceItem4.Location = new System.Drawing.Point(837, 0);
        emptySpaceItem4.MaxSize = new System.Drawing.Size(10, 0);
        emptySpaceItem4.MinSize = new System.Drawing.Size(10, 10);
        emptySpaceItem4.Name = "emptySpaceItem4";
        emptySpaceItem4.Size = new System.Drawing.Size(10, 82);
        emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        // 
        // emptySpaceItem1
        // 
        emptySpaceItem1.Location = new System.Drawing.Point(527, 0);
        emptySpaceItem1.MaxSize = new System.Drawing.Size(10, 0);
        emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
        emptySpaceItem1.Name = "emptySpaceItem1";
        emptySpaceItem1.Size = new System.Drawing.Size(10, 82);
        emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        // 
        // layoutItemProgress
        // 
        layoutItemProgress.Control = progDownloaded;
        layoutItemProgress.Location = new System.Drawing.Point(1044, 55);
        layoutItemProgress.Name = "layoutItemProgress";
        layoutItemProgress.Size = new System.Drawing.Size(382, 27);
        layoutItemProgress.TextVisible = false;
        layoutItemProgress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        // 
        // lblDownloading
        // 
        lblDownloading.Location = new System.Drawing.Point(1044, 32);
        lblDownloading.Name = "lblDownloading";
        lblDownloading.Size = new System.Drawing.Size(382, 23);
        lblDownloading.Text = "Currently Downloading:";
        lblDownloading.TextSize = new System.Drawing.Size(169, 19);
        lblDownloading.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        // 
        // layoutItemDiffTool
        // 
        layoutItemDiffTool.Control = btnDiffTool;
        layoutItemDiffTool.Location = new System.Drawing.Point(847, 0);
        layoutItemDiffTool.Name = "layoutItemDiffTool";
        layoutItemDiffTool.Size = new System.Drawing.Size(187, 36);
        layoutItemDiffTool.TextVisible = false;
        // 
        // emptySpaceItem12
        // 
        emptySpaceItem12.Location = new System.Drawing.Point(1034, 0);
        emptySpaceItem12.Name = "emptySpaceItem12";
        emptySpaceItem12.Size = new System.Drawing.Size(10, 82);
        // 
        // layoutItemHistory
        // 
        layoutItemHistory.Control = chkHistory;
        layoutItemHistory.Location = new System.Drawing.Point(1044, 0);
        layoutItemHistory.Name = "layoutItemHistory";
        layoutItemHistory.Size = new System.Drawing.Size(135, 32);
        layoutItemHistory.TextVisible = false;
        // 
        // layoutItemRefreshDocs
        // 
        layoutItemRefreshDocs.Control = btnRefreshDocs;
        layoutItemRefreshDocs.Location = new System.Drawing.Point(847, 36);
        layoutItemRefreshDocs.Name = "layoutItemRefreshDocs";
        layoutItemRefreshDocs.Size = new System.Drawing.Size(187, 46);
        layoutItemRefreshDocs.TextVisible = false;
        // 
        // tabNewDownloadProcess
        // 
        tabNewDownloadProcess.Name = "tabNewDownloadProcess";
        tabNewDownloadProcess.Size = new System.Drawing.Size(1430, 875);
        tabNewDownloadProcess.Text = "New Download/Process (BETA)";
        // 
        // tabCurrentOrders
        // 
        tabCurrentOrders.Controls.Add(SplitContainerControl2);
        tabCurrentOrders.Name = "tabCurrentOrders";
        tabCurrentOrders.Size = new System.Drawing.Size(1430, 875);
        tabCurrentOrders.Text = "Current Orders";
        // 
        // SplitContainerControl2
        // 
        SplitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
        SplitContainerControl2.Horizontal = false;
        SplitContainerControl2.Location = new System.Drawing.Point(0, 0);
        SplitContainerControl2.Name = "SplitContainerControl2";
        SplitContainerControl2.Panel1.Controls.Add(cboCurrentOrders);
        SplitContainerControl2.Panel1.Controls.Add(btnOpenWebFromCurrent);
        SplitContainerControl2.Panel1.Controls.Add(btnRefreshCurrentGrid);
        SplitContainerControl2.Panel1.Text = "Panel1";
        SplitContainerControl2.Panel2.Text = "Panel2";
        SplitContainerControl2.Size = new System.Drawing.Size(1430, 875);
        SplitContainerControl2.SplitterPosition = 34;
        SplitContainerControl2.TabIndex = 0;
        SplitContainerControl2.Text = "SplitContainerControl2";
        // 
        // cboCurrentOrders
        // 
        cboCurrentOrders.Location = new System.Drawing.Point(5, 10);
        cboCurrentOrders.Name = "cboCurrentOrders";
        cboCurrentOrders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cboCurrentOrders.Properties.HideSelection = false;
        cboCurrentOrders.Properties.NullText = "Choose Zalvovex Dealer";
        cboCurrentOrders.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
        cboCurrentOrders.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
        cboCurrentOrders.Properties.ShowFooter = false;
        cboCurrentOrders.Properties.ShowHeader = false;
        cboCurrentOrders.Size = new System.Drawing.Size(224, 32);
        cboCurrentOrders.TabIndex = 25;
        cboCurrentOrders.EditValueChanged += cboCurrentOrders_EditValueChanged;
        // 
        // btnOpenWebFromCurrent
        // 
        btnOpenWebFromCurrent.Location = new System.Drawing.Point(323, 9);
        btnOpenWebFromCurrent.Name = "btnOpenWebFromCurrent";
        btnOpenWebFromCurrent.Size = new System.Drawing.Size(81, 22);
        btnOpenWebFromCurrent.TabIndex = 24;
        btnOpenWebFromCurrent.Text = "Open Lynx";
        btnOpenWebFromCurrent.Click += btnOpenWebFromCurrent_Click;
        // 
        // btnRefreshCurrentGrid
        // 
        btnRefreshCurrentGrid.Location = new System.Drawing.Point(235, 9);
        btnRefreshCurrentGrid.Name = "btnRefreshCurrentGrid";
        btnRefreshCurrentGrid.Size = new System.Drawing.Size(84, 22);
        btnRefreshCurrentGrid.TabIndex = 23;
        btnRefreshCurrentGrid.Text = "Refresh Grid";
        btnRefreshCurrentGrid.Click += btnRefreshCurrentGrid_Click;
        // 
        // ctlZalvovexServices
        // 
        AccessibleDescription = "Zalvovex Web Services";
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        Controls.Add(XtraTabControl1);
        Name = "ctlZalvovexServices";
        Size = new System.Drawing.Size(1432, 909);
        ((System.ComponentModel.ISupportInitialize)XtraTabControl1).EndInit();
        XtraTabControl1.ResumeLayout(false);
        tabSendOrders.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)pnlSendOrders).EndInit();
        ((System.ComponentModel.ISupportInitialize)PanelControl1).EndInit();
        PanelControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)layoutControlSendOrders).EndInit();
        layoutControlSendOrders.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)progPartnerPA.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cboDealer.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutGroupSendOrders).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemOrdersDealer).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemSendSelected).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemExportXML).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemRefreshOrders).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemGetPartners).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItetGetPricingAgreements).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem9).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem10).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem11).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemProgPartnerPA).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemOrdersHelp).EndInit();
        tabDownloadProcess.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)SplitContainerControl1.Panel1).EndInit();
        SplitContainerControl1.Panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)SplitContainerControl1.Panel2).EndInit();
        ((System.ComponentModel.ISupportInitialize)SplitContainerControl1).EndInit();
        SplitContainerControl1.ResumeLayout(false);
        Panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)layoutControlDownloadPanel).EndInit();
        layoutControlDownloadPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)progDownloaded.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)chkHistory.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cboDocsCombo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)chkAcknowledgments.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)chkDGAcknowledgments.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)chkInvoices.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)chkShipments.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutGroupDownloadPanel).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemDealer).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemDownloadAck).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemDownloadDGAck).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemDownloadShipments).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemDownloadInvoices).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemDownload).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemOpenXML).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemProcess).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemMarkProcessed).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemProgress).EndInit();
        ((System.ComponentModel.ISupportInitialize)lblDownloading).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemDiffTool).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem12).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemHistory).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemRefreshDocs).EndInit();
        tabCurrentOrders.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)SplitContainerControl2.Panel1).EndInit();
        SplitContainerControl2.Panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)SplitContainerControl2.Panel2).EndInit();
        ((System.ComponentModel.ISupportInitialize)SplitContainerControl2).EndInit();
        SplitContainerControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)cboCurrentOrders.Properties).EndInit();
        ResumeLayout(false);
    }
}
