using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class ctlHermanMillerOM45 : DevExpress.XtraEditors.XtraUserControl
    {
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.XtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabSendOrders = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlZALVEBEXSendOrders = new DevExpress.XtraLayout.LayoutControl();
            this.pnlSendOrders = new DevExpress.XtraEditors.PanelControl();
            this.cboDealer = new DevExpress.XtraEditors.LookUpEdit();
            this.dxBtnReloadOrdersGrid = new DevExpress.XtraEditors.SimpleButton();
            this.dxBtnXMLFile = new DevExpress.XtraEditors.SimpleButton();
            this.chkSaveDraft = new DevExpress.XtraEditors.CheckEdit();
            this.dxBtnSend = new DevExpress.XtraEditors.SimpleButton();
            this.layoutGroupZALVEBEXSendOrders = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCreateExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRefreshOrders = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemSODealer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSaveDraftOnError = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrdersGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUploadOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabDownloadProcess = new DevExpress.XtraTab.XtraTabPage();
            this.SplitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.LayoutControlHMDownlaods = new DevExpress.XtraLayout.LayoutControl();
            this.docsProgBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.cboDocsCombo = new DevExpress.XtraEditors.LookUpEdit();
            this.SimpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btrnDownloadContracts = new DevExpress.XtraEditors.SimpleButton();
            this.btnMarkProcessed = new DevExpress.XtraEditors.SimpleButton();
            this.btnProcess = new DevExpress.XtraEditors.SimpleButton();
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.SimpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.dtStart = new DevExpress.XtraEditors.DateEdit();
            this.btnDownload = new DevExpress.XtraEditors.SimpleButton();
            this.chkAcknowlwedgments = new DevExpress.XtraEditors.CheckEdit();
            this.chkShipments = new DevExpress.XtraEditors.CheckEdit();
            this.chkInvoices = new DevExpress.XtraEditors.CheckEdit();
            this.chkNewOnly = new DevExpress.XtraEditors.CheckEdit();
            this.LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAcknowledgements = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItemShipments = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDownloadInvoices = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNewOnly = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItemStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItemEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItwmDownload = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItemOpenXML = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProcessSelected = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutItemMarkAsProcessed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDownloadContacts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRefreshDocuments = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDownloadsCorpDiv = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemDocsProgBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabCurrentOrders = new DevExpress.XtraTab.XtraTabPage();
            this.SplitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.SimpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.cboCurrentOrders = new DevExpress.XtraEditors.LookUpEdit();
            this.btnOpenWebFromCurrent = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefreshCurrentGrid = new DevExpress.XtraEditors.SimpleButton();
            this.tabHistory = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)XtraTabControl1).BeginInit();
            XtraTabControl1.SuspendLayout();
            tabSendOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlZALVEBEXSendOrders).BeginInit();
            layoutControlZALVEBEXSendOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlSendOrders).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDealer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSaveDraft.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupZALVEBEXSendOrders).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCreateExport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRefreshOrders).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSODealer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaveDraftOnError).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrdersGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUploadOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            tabDownloadProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1.Panel1).BeginInit();
            SplitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1.Panel2).BeginInit();
            SplitContainerControl1.SuspendLayout();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)LayoutControlHMDownlaods).BeginInit();
            LayoutControlHMDownlaods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)docsProgBar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDocsCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtEnd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtEnd.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtStart.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtStart.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAcknowlwedgments.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShipments.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkInvoices.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkNewOnly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAcknowledgements).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutItemShipments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDownloadInvoices).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemNewOnly).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutItemStartDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutItemEndDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutItwmDownload).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutItemOpenXML).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProcessSelected).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutItemMarkAsProcessed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDownloadContacts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRefreshDocuments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDownloadsCorpDiv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDocsProgBar).BeginInit();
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
            XtraTabControl1.Size = new System.Drawing.Size(1561, 898);
            XtraTabControl1.TabIndex = 17;
            XtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabSendOrders, tabDownloadProcess, tabCurrentOrders, tabHistory });
            XtraTabControl1.SelectedPageChanged += XtraTabControl1_SelectedPageChanged;
            // 
            // tabSendOrders
            // 
            tabSendOrders.Controls.Add(layoutControlZALVEBEXSendOrders);
            tabSendOrders.Name = "tabSendOrders";
            tabSendOrders.Size = new System.Drawing.Size(1559, 864);
            tabSendOrders.Text = "Send Orders";
            // 
            // layoutControlZALVEBEXSendOrders
            // 
            layoutControlZALVEBEXSendOrders.Controls.Add(pnlSendOrders);
            layoutControlZALVEBEXSendOrders.Controls.Add(cboDealer);
            layoutControlZALVEBEXSendOrders.Controls.Add(dxBtnReloadOrdersGrid);
            layoutControlZALVEBEXSendOrders.Controls.Add(dxBtnXMLFile);
            layoutControlZALVEBEXSendOrders.Controls.Add(chkSaveDraft);
            layoutControlZALVEBEXSendOrders.Controls.Add(dxBtnSend);
            layoutControlZALVEBEXSendOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlZALVEBEXSendOrders.Location = new System.Drawing.Point(0, 0);
            layoutControlZALVEBEXSendOrders.Name = "layoutControlZALVEBEXSendOrders";
            layoutControlZALVEBEXSendOrders.Root = layoutGroupZALVEBEXSendOrders;
            layoutControlZALVEBEXSendOrders.Size = new System.Drawing.Size(1559, 864);
            layoutControlZALVEBEXSendOrders.TabIndex = 20;
            layoutControlZALVEBEXSendOrders.Text = "layoutControl2";
            // 
            // pnlSendOrders
            // 
            pnlSendOrders.Location = new System.Drawing.Point(4, 40);
            pnlSendOrders.Name = "pnlSendOrders";
            pnlSendOrders.Size = new System.Drawing.Size(1551, 820);
            pnlSendOrders.TabIndex = 1;
            // 
            // cboDealer
            // 
            cboDealer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cboDealer.Location = new System.Drawing.Point(1259, 4);
            cboDealer.MaximumSize = new System.Drawing.Size(300, 32);
            cboDealer.Name = "cboDealer";
            cboDealer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboDealer.Properties.HideSelection = false;
            cboDealer.Properties.NullText = "Choose Herman Miller Dealer";
            cboDealer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            cboDealer.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            cboDealer.Properties.ShowFooter = false;
            cboDealer.Properties.ShowHeader = false;
            cboDealer.Size = new System.Drawing.Size(296, 32);
            cboDealer.StyleController = layoutControlZALVEBEXSendOrders;
            cboDealer.TabIndex = 4;
            cboDealer.EditValueChanged += cboDealer_EditValueChanged;
            // 
            // dxBtnReloadOrdersGrid
            // 
            dxBtnReloadOrdersGrid.Location = new System.Drawing.Point(772, 4);
            dxBtnReloadOrdersGrid.MaximumSize = new System.Drawing.Size(215, 32);
            dxBtnReloadOrdersGrid.Name = "dxBtnReloadOrdersGrid";
            dxBtnReloadOrdersGrid.Size = new System.Drawing.Size(215, 32);
            dxBtnReloadOrdersGrid.StyleController = layoutControlZALVEBEXSendOrders;
            dxBtnReloadOrdersGrid.TabIndex = 2;
            dxBtnReloadOrdersGrid.Text = "Refresh Orders Grid";
            dxBtnReloadOrdersGrid.Click += dxBtnReloadOrdersGrid_Click;
            // 
            // dxBtnXMLFile
            // 
            dxBtnXMLFile.Location = new System.Drawing.Point(513, 4);
            dxBtnXMLFile.MaximumSize = new System.Drawing.Size(260, 32);
            dxBtnXMLFile.Name = "dxBtnXMLFile";
            dxBtnXMLFile.Size = new System.Drawing.Size(245, 32);
            dxBtnXMLFile.StyleController = layoutControlZALVEBEXSendOrders;
            dxBtnXMLFile.TabIndex = 1;
            dxBtnXMLFile.Text = "Create OFDA XML Export File";
            // 
            // chkSaveDraft
            // 
            chkSaveDraft.Location = new System.Drawing.Point(217, 4);
            chkSaveDraft.MaximumSize = new System.Drawing.Size(290, 28);
            chkSaveDraft.Name = "chkSaveDraft";
            chkSaveDraft.Properties.Caption = "Save Draft on Error (ZALVEBEX Website)";
            chkSaveDraft.Size = new System.Drawing.Size(282, 28);
            chkSaveDraft.StyleController = layoutControlZALVEBEXSendOrders;
            chkSaveDraft.TabIndex = 19;
            // 
            // dxBtnSend
            // 
            dxBtnSend.Location = new System.Drawing.Point(4, 4);
            dxBtnSend.MaximumSize = new System.Drawing.Size(250, 32);
            dxBtnSend.Name = "dxBtnSend";
            dxBtnSend.Size = new System.Drawing.Size(199, 32);
            dxBtnSend.StyleController = layoutControlZALVEBEXSendOrders;
            dxBtnSend.TabIndex = 0;
            dxBtnSend.Text = "Upload Selected Order(s)";
            dxBtnSend.Click += dxBtnSend_Click;
            // 
            // layoutGroupZALVEBEXSendOrders
            // 
            layoutGroupZALVEBEXSendOrders.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupZALVEBEXSendOrders.GroupBordersVisible = false;
            layoutGroupZALVEBEXSendOrders.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemCreateExport, layoutItemRefreshOrders, emptySpaceItem3, emptySpaceItem6, emptySpaceItem7, layoutItemSODealer, layoutItemSaveDraftOnError, layoutItemOrdersGrid, layoutItemUploadOrder, emptySpaceItem5 });
            layoutGroupZALVEBEXSendOrders.Name = "layoutGroupZALVEBEXSendOrders";
            layoutGroupZALVEBEXSendOrders.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutGroupZALVEBEXSendOrders.Size = new System.Drawing.Size(1559, 864);
            layoutGroupZALVEBEXSendOrders.TextVisible = false;
            // 
            // layoutItemCreateExport
            // 
            layoutItemCreateExport.Control = dxBtnXMLFile;
            layoutItemCreateExport.Location = new System.Drawing.Point(509, 0);
            layoutItemCreateExport.Name = "layoutItemCreateExport";
            layoutItemCreateExport.Size = new System.Drawing.Size(249, 36);
            layoutItemCreateExport.TextVisible = false;
            // 
            // layoutItemRefreshOrders
            // 
            layoutItemRefreshOrders.Control = dxBtnReloadOrdersGrid;
            layoutItemRefreshOrders.Location = new System.Drawing.Point(768, 0);
            layoutItemRefreshOrders.Name = "layoutItemRefreshOrders";
            layoutItemRefreshOrders.Size = new System.Drawing.Size(219, 36);
            layoutItemRefreshOrders.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new System.Drawing.Point(987, 0);
            emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 36);
            emptySpaceItem3.MinSize = new System.Drawing.Size(10, 36);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(268, 36);
            emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.Location = new System.Drawing.Point(499, 0);
            emptySpaceItem6.MaxSize = new System.Drawing.Size(10, 36);
            emptySpaceItem6.MinSize = new System.Drawing.Size(10, 36);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(10, 36);
            emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.Location = new System.Drawing.Point(758, 0);
            emptySpaceItem7.MaxSize = new System.Drawing.Size(10, 36);
            emptySpaceItem7.MinSize = new System.Drawing.Size(10, 36);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new System.Drawing.Size(10, 36);
            emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutItemSODealer
            // 
            layoutItemSODealer.Control = cboDealer;
            layoutItemSODealer.Location = new System.Drawing.Point(1255, 0);
            layoutItemSODealer.MaxSize = new System.Drawing.Size(300, 36);
            layoutItemSODealer.MinSize = new System.Drawing.Size(229, 36);
            layoutItemSODealer.Name = "layoutItemSODealer";
            layoutItemSODealer.Size = new System.Drawing.Size(300, 36);
            layoutItemSODealer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutItemSODealer.TextVisible = false;
            // 
            // layoutItemSaveDraftOnError
            // 
            layoutItemSaveDraftOnError.Control = chkSaveDraft;
            layoutItemSaveDraftOnError.Location = new System.Drawing.Point(213, 0);
            layoutItemSaveDraftOnError.Name = "layoutItemSaveDraftOnError";
            layoutItemSaveDraftOnError.Size = new System.Drawing.Size(286, 36);
            layoutItemSaveDraftOnError.TextVisible = false;
            // 
            // layoutItemOrdersGrid
            // 
            layoutItemOrdersGrid.Control = pnlSendOrders;
            layoutItemOrdersGrid.Location = new System.Drawing.Point(0, 36);
            layoutItemOrdersGrid.Name = "layoutItemOrdersGrid";
            layoutItemOrdersGrid.Size = new System.Drawing.Size(1555, 824);
            layoutItemOrdersGrid.TextVisible = false;
            // 
            // layoutItemUploadOrder
            // 
            layoutItemUploadOrder.Control = dxBtnSend;
            layoutItemUploadOrder.Location = new System.Drawing.Point(0, 0);
            layoutItemUploadOrder.Name = "layoutItemUploadOrder";
            layoutItemUploadOrder.Size = new System.Drawing.Size(203, 36);
            layoutItemUploadOrder.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.Location = new System.Drawing.Point(203, 0);
            emptySpaceItem5.MaxSize = new System.Drawing.Size(10, 36);
            emptySpaceItem5.MinSize = new System.Drawing.Size(10, 36);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(10, 36);
            emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // tabDownloadProcess
            // 
            tabDownloadProcess.Controls.Add(SplitContainerControl1);
            tabDownloadProcess.Name = "tabDownloadProcess";
            tabDownloadProcess.Size = new System.Drawing.Size(1559, 864);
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
            SplitContainerControl1.Size = new System.Drawing.Size(1559, 864);
            SplitContainerControl1.SplitterPosition = 93;
            SplitContainerControl1.TabIndex = 3;
            SplitContainerControl1.Text = "SplitContainerControl1";
            // 
            // Panel1
            // 
            Panel1.Controls.Add(LayoutControlHMDownlaods);
            Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(1559, 93);
            Panel1.TabIndex = 0;
            // 
            // LayoutControlHMDownlaods
            // 
            LayoutControlHMDownlaods.Controls.Add(docsProgBar);
            LayoutControlHMDownlaods.Controls.Add(cboDocsCombo);
            LayoutControlHMDownlaods.Controls.Add(SimpleButton1);
            LayoutControlHMDownlaods.Controls.Add(btrnDownloadContracts);
            LayoutControlHMDownlaods.Controls.Add(btnMarkProcessed);
            LayoutControlHMDownlaods.Controls.Add(btnProcess);
            LayoutControlHMDownlaods.Controls.Add(dtEnd);
            LayoutControlHMDownlaods.Controls.Add(SimpleButton2);
            LayoutControlHMDownlaods.Controls.Add(dtStart);
            LayoutControlHMDownlaods.Controls.Add(btnDownload);
            LayoutControlHMDownlaods.Controls.Add(chkAcknowlwedgments);
            LayoutControlHMDownlaods.Controls.Add(chkShipments);
            LayoutControlHMDownlaods.Controls.Add(chkInvoices);
            LayoutControlHMDownlaods.Controls.Add(chkNewOnly);
            LayoutControlHMDownlaods.Dock = System.Windows.Forms.DockStyle.Fill;
            LayoutControlHMDownlaods.Location = new System.Drawing.Point(0, 0);
            LayoutControlHMDownlaods.Name = "LayoutControlHMDownlaods";
            LayoutControlHMDownlaods.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(923, 223, 450, 400);
            LayoutControlHMDownlaods.Root = LayoutControlGroup1;
            LayoutControlHMDownlaods.Size = new System.Drawing.Size(1559, 93);
            LayoutControlHMDownlaods.TabIndex = 25;
            LayoutControlHMDownlaods.Text = "LayoutControl1";
            // 
            // docsProgBar
            // 
            docsProgBar.EditValue = "Processing Selected Documents...";
            docsProgBar.Location = new System.Drawing.Point(6, 81);
            docsProgBar.Name = "docsProgBar";
            docsProgBar.Properties.ShowTitle = true;
            docsProgBar.Size = new System.Drawing.Size(1547, 27);
            docsProgBar.StyleController = LayoutControlHMDownlaods;
            docsProgBar.TabIndex = 28;
            // 
            // cboDocsCombo
            // 
            cboDocsCombo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cboDocsCombo.Location = new System.Drawing.Point(1347, 6);
            cboDocsCombo.Name = "cboDocsCombo";
            cboDocsCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboDocsCombo.Properties.HideSelection = false;
            cboDocsCombo.Properties.NullText = "Choose Herman Miller Dealer";
            cboDocsCombo.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            cboDocsCombo.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            cboDocsCombo.Properties.ShowFooter = false;
            cboDocsCombo.Properties.ShowHeader = false;
            cboDocsCombo.Size = new System.Drawing.Size(206, 32);
            cboDocsCombo.StyleController = LayoutControlHMDownlaods;
            cboDocsCombo.TabIndex = 19;
            cboDocsCombo.EditValueChanged += cboDocsCombo_EditValueChanged;
            // 
            // SimpleButton1
            // 
            SimpleButton1.Location = new System.Drawing.Point(969, 42);
            SimpleButton1.Name = "SimpleButton1";
            SimpleButton1.Size = new System.Drawing.Size(219, 32);
            SimpleButton1.StyleController = LayoutControlHMDownlaods;
            SimpleButton1.TabIndex = 20;
            SimpleButton1.Text = "Refresh Grid";
            SimpleButton1.Click += SimpleButton1_Click;
            // 
            // btrnDownloadContracts
            // 
            btrnDownloadContracts.Location = new System.Drawing.Point(969, 6);
            btrnDownloadContracts.Name = "btrnDownloadContracts";
            btrnDownloadContracts.Size = new System.Drawing.Size(219, 32);
            btrnDownloadContracts.StyleController = LayoutControlHMDownlaods;
            btrnDownloadContracts.TabIndex = 26;
            btrnDownloadContracts.Text = "Download Contracts";
            btrnDownloadContracts.Click += btrnDownloadContracts_Click;
            // 
            // btnMarkProcessed
            // 
            btnMarkProcessed.Location = new System.Drawing.Point(761, 42);
            btnMarkProcessed.Name = "btnMarkProcessed";
            btnMarkProcessed.Size = new System.Drawing.Size(204, 32);
            btnMarkProcessed.StyleController = LayoutControlHMDownlaods;
            btnMarkProcessed.TabIndex = 27;
            btnMarkProcessed.Text = "Mark As Processed";
            btnMarkProcessed.Click += btnMarkProcessed_Click;
            // 
            // btnProcess
            // 
            btnProcess.Location = new System.Drawing.Point(761, 6);
            btnProcess.Name = "btnProcess";
            btnProcess.Size = new System.Drawing.Size(204, 32);
            btnProcess.StyleController = LayoutControlHMDownlaods;
            btnProcess.TabIndex = 23;
            btnProcess.Text = "Process Selected";
            btnProcess.Click += btnProcess_Click;
            // 
            // dtEnd
            // 
            dtEnd.EditValue = null;
            dtEnd.Location = new System.Drawing.Point(478, 47);
            dtEnd.Name = "dtEnd";
            dtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtEnd.Size = new System.Drawing.Size(142, 32);
            dtEnd.StyleController = LayoutControlHMDownlaods;
            dtEnd.TabIndex = 25;
            // 
            // SimpleButton2
            // 
            SimpleButton2.Location = new System.Drawing.Point(638, 43);
            SimpleButton2.Name = "SimpleButton2";
            SimpleButton2.Size = new System.Drawing.Size(119, 32);
            SimpleButton2.StyleController = LayoutControlHMDownlaods;
            SimpleButton2.TabIndex = 22;
            SimpleButton2.Text = "Open XML";
            SimpleButton2.Click += SimpleButton2_Click;
            // 
            // dtStart
            // 
            dtStart.EditValue = null;
            dtStart.Location = new System.Drawing.Point(478, 8);
            dtStart.Name = "dtStart";
            dtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtStart.Size = new System.Drawing.Size(142, 32);
            dtStart.StyleController = LayoutControlHMDownlaods;
            dtStart.TabIndex = 24;
            dtStart.EditValueChanged += dtStart_EditValueChanged;
            // 
            // btnDownload
            // 
            btnDownload.AccessibleDescription = "Herman Miller Order Manager 4.5";
            btnDownload.Location = new System.Drawing.Point(638, 6);
            btnDownload.Name = "btnDownload";
            btnDownload.Size = new System.Drawing.Size(119, 32);
            btnDownload.StyleController = LayoutControlHMDownlaods;
            btnDownload.TabIndex = 21;
            btnDownload.Text = "Download";
            btnDownload.Click += btnDownload_Click;
            // 
            // chkAcknowlwedgments
            // 
            chkAcknowlwedgments.EditValue = true;
            chkAcknowlwedgments.Location = new System.Drawing.Point(6, 8);
            chkAcknowlwedgments.Name = "chkAcknowlwedgments";
            chkAcknowlwedgments.Properties.Caption = "Acknowledgments";
            chkAcknowlwedgments.Size = new System.Drawing.Size(234, 28);
            chkAcknowlwedgments.StyleController = LayoutControlHMDownlaods;
            chkAcknowlwedgments.TabIndex = 14;
            // 
            // chkShipments
            // 
            chkShipments.EditValue = true;
            chkShipments.Location = new System.Drawing.Point(6, 43);
            chkShipments.Name = "chkShipments";
            chkShipments.Properties.Caption = "Shipments";
            chkShipments.Size = new System.Drawing.Size(234, 28);
            chkShipments.StyleController = LayoutControlHMDownlaods;
            chkShipments.TabIndex = 15;
            // 
            // chkInvoices
            // 
            chkInvoices.EditValue = true;
            chkInvoices.Location = new System.Drawing.Point(244, 8);
            chkInvoices.Name = "chkInvoices";
            chkInvoices.Properties.Caption = "Invoices";
            chkInvoices.Size = new System.Drawing.Size(148, 28);
            chkInvoices.StyleController = LayoutControlHMDownlaods;
            chkInvoices.TabIndex = 16;
            // 
            // chkNewOnly
            // 
            chkNewOnly.EditValue = true;
            chkNewOnly.Location = new System.Drawing.Point(244, 43);
            chkNewOnly.Name = "chkNewOnly";
            chkNewOnly.Properties.Caption = "New Only";
            chkNewOnly.Size = new System.Drawing.Size(148, 28);
            chkNewOnly.StyleController = LayoutControlHMDownlaods;
            chkNewOnly.TabIndex = 18;
            // 
            // LayoutControlGroup1
            // 
            LayoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            LayoutControlGroup1.GroupBordersVisible = false;
            LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemAcknowledgements, LayoutItemShipments, layoutItemDownloadInvoices, layoutItemNewOnly, LayoutItemStartDate, LayoutItemEndDate, LayoutItwmDownload, LayoutItemOpenXML, layoutItemProcessSelected, EmptySpaceItem2, LayoutItemMarkAsProcessed, layoutItemDownloadContacts, layoutItemRefreshDocuments, layoutItemDownloadsCorpDiv, emptySpaceItem1, layoutItemDocsProgBar });
            LayoutControlGroup1.Name = "Root";
            LayoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            LayoutControlGroup1.Size = new System.Drawing.Size(1559, 115);
            LayoutControlGroup1.TextVisible = false;
            // 
            // layoutItemAcknowledgements
            // 
            layoutItemAcknowledgements.Control = chkAcknowlwedgments;
            layoutItemAcknowledgements.Location = new System.Drawing.Point(0, 0);
            layoutItemAcknowledgements.Name = "layoutItemAcknowledgements";
            layoutItemAcknowledgements.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            layoutItemAcknowledgements.Size = new System.Drawing.Size(238, 36);
            layoutItemAcknowledgements.TextVisible = false;
            // 
            // LayoutItemShipments
            // 
            LayoutItemShipments.Control = chkShipments;
            LayoutItemShipments.Location = new System.Drawing.Point(0, 36);
            LayoutItemShipments.Name = "LayoutItemShipments";
            LayoutItemShipments.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 0);
            LayoutItemShipments.Size = new System.Drawing.Size(238, 39);
            LayoutItemShipments.TextVisible = false;
            // 
            // layoutItemDownloadInvoices
            // 
            layoutItemDownloadInvoices.Control = chkInvoices;
            layoutItemDownloadInvoices.Location = new System.Drawing.Point(238, 0);
            layoutItemDownloadInvoices.Name = "layoutItemDownloadInvoices";
            layoutItemDownloadInvoices.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            layoutItemDownloadInvoices.Size = new System.Drawing.Size(152, 36);
            layoutItemDownloadInvoices.TextVisible = false;
            // 
            // layoutItemNewOnly
            // 
            layoutItemNewOnly.Control = chkNewOnly;
            layoutItemNewOnly.Location = new System.Drawing.Point(238, 36);
            layoutItemNewOnly.Name = "layoutItemNewOnly";
            layoutItemNewOnly.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 0);
            layoutItemNewOnly.Size = new System.Drawing.Size(152, 39);
            layoutItemNewOnly.TextVisible = false;
            // 
            // LayoutItemStartDate
            // 
            LayoutItemStartDate.Control = dtStart;
            LayoutItemStartDate.Location = new System.Drawing.Point(390, 0);
            LayoutItemStartDate.Name = "LayoutItemStartDate";
            LayoutItemStartDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            LayoutItemStartDate.Size = new System.Drawing.Size(228, 40);
            LayoutItemStartDate.Text = "Start Date";
            LayoutItemStartDate.TextSize = new System.Drawing.Size(70, 19);
            // 
            // LayoutItemEndDate
            // 
            LayoutItemEndDate.Control = dtEnd;
            LayoutItemEndDate.Location = new System.Drawing.Point(390, 40);
            LayoutItemEndDate.Name = "LayoutItemEndDate";
            LayoutItemEndDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 0);
            LayoutItemEndDate.Size = new System.Drawing.Size(228, 35);
            LayoutItemEndDate.Text = "End Date";
            LayoutItemEndDate.TextSize = new System.Drawing.Size(70, 19);
            // 
            // LayoutItwmDownload
            // 
            LayoutItwmDownload.Control = btnDownload;
            LayoutItwmDownload.Location = new System.Drawing.Point(632, 0);
            LayoutItwmDownload.Name = "LayoutItwmDownload";
            LayoutItwmDownload.Size = new System.Drawing.Size(123, 36);
            LayoutItwmDownload.TextVisible = false;
            // 
            // LayoutItemOpenXML
            // 
            LayoutItemOpenXML.Control = SimpleButton2;
            LayoutItemOpenXML.Location = new System.Drawing.Point(632, 36);
            LayoutItemOpenXML.Name = "LayoutItemOpenXML";
            LayoutItemOpenXML.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 2);
            LayoutItemOpenXML.Size = new System.Drawing.Size(123, 39);
            LayoutItemOpenXML.TextVisible = false;
            // 
            // layoutItemProcessSelected
            // 
            layoutItemProcessSelected.Control = btnProcess;
            layoutItemProcessSelected.Location = new System.Drawing.Point(755, 0);
            layoutItemProcessSelected.Name = "layoutItemProcessSelected";
            layoutItemProcessSelected.Size = new System.Drawing.Size(208, 36);
            layoutItemProcessSelected.TextVisible = false;
            // 
            // EmptySpaceItem2
            // 
            EmptySpaceItem2.Location = new System.Drawing.Point(618, 0);
            EmptySpaceItem2.Name = "EmptySpaceItem2";
            EmptySpaceItem2.Size = new System.Drawing.Size(14, 75);
            // 
            // LayoutItemMarkAsProcessed
            // 
            LayoutItemMarkAsProcessed.Control = btnMarkProcessed;
            LayoutItemMarkAsProcessed.Location = new System.Drawing.Point(755, 36);
            LayoutItemMarkAsProcessed.Name = "LayoutItemMarkAsProcessed";
            LayoutItemMarkAsProcessed.Size = new System.Drawing.Size(208, 39);
            LayoutItemMarkAsProcessed.TextVisible = false;
            // 
            // layoutItemDownloadContacts
            // 
            layoutItemDownloadContacts.Control = btrnDownloadContracts;
            layoutItemDownloadContacts.Location = new System.Drawing.Point(963, 0);
            layoutItemDownloadContacts.Name = "layoutItemDownloadContacts";
            layoutItemDownloadContacts.Size = new System.Drawing.Size(223, 36);
            layoutItemDownloadContacts.TextVisible = false;
            // 
            // layoutItemRefreshDocuments
            // 
            layoutItemRefreshDocuments.Control = SimpleButton1;
            layoutItemRefreshDocuments.Location = new System.Drawing.Point(963, 36);
            layoutItemRefreshDocuments.Name = "layoutItemRefreshDocuments";
            layoutItemRefreshDocuments.Size = new System.Drawing.Size(223, 39);
            layoutItemRefreshDocuments.TextVisible = false;
            // 
            // layoutItemDownloadsCorpDiv
            // 
            layoutItemDownloadsCorpDiv.Control = cboDocsCombo;
            layoutItemDownloadsCorpDiv.Location = new System.Drawing.Point(1341, 0);
            layoutItemDownloadsCorpDiv.Name = "layoutItemDownloadsCorpDiv";
            layoutItemDownloadsCorpDiv.Size = new System.Drawing.Size(210, 75);
            layoutItemDownloadsCorpDiv.Text = "CorpDiv";
            layoutItemDownloadsCorpDiv.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(1186, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(155, 75);
            // 
            // layoutItemDocsProgBar
            // 
            layoutItemDocsProgBar.Control = docsProgBar;
            layoutItemDocsProgBar.Location = new System.Drawing.Point(0, 75);
            layoutItemDocsProgBar.Name = "layoutItemDocsProgBar";
            layoutItemDocsProgBar.Size = new System.Drawing.Size(1551, 32);
            layoutItemDocsProgBar.TextVisible = false;
            layoutItemDocsProgBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // tabCurrentOrders
            // 
            tabCurrentOrders.Controls.Add(SplitContainerControl2);
            tabCurrentOrders.Name = "tabCurrentOrders";
            tabCurrentOrders.Size = new System.Drawing.Size(1559, 864);
            tabCurrentOrders.Text = "Current Orders";
            // 
            // SplitContainerControl2
            // 
            SplitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            SplitContainerControl2.Horizontal = false;
            SplitContainerControl2.Location = new System.Drawing.Point(0, 0);
            SplitContainerControl2.Name = "SplitContainerControl2";
            SplitContainerControl2.Panel1.Controls.Add(SimpleButton3);
            SplitContainerControl2.Panel1.Controls.Add(cboCurrentOrders);
            SplitContainerControl2.Panel1.Controls.Add(btnOpenWebFromCurrent);
            SplitContainerControl2.Panel1.Controls.Add(btnRefreshCurrentGrid);
            SplitContainerControl2.Panel1.Text = "Panel1";
            SplitContainerControl2.Panel2.Text = "Panel2";
            SplitContainerControl2.Size = new System.Drawing.Size(1559, 864);
            SplitContainerControl2.SplitterPosition = 34;
            SplitContainerControl2.TabIndex = 0;
            SplitContainerControl2.Text = "SplitContainerControl2";
            // 
            // SimpleButton3
            // 
            SimpleButton3.Location = new System.Drawing.Point(425, 7);
            SimpleButton3.Name = "SimpleButton3";
            SimpleButton3.Size = new System.Drawing.Size(170, 22);
            SimpleButton3.TabIndex = 26;
            SimpleButton3.Text = "Open Sales Order Status Page";
            SimpleButton3.Click += SimpleButton3_Click;
            // 
            // cboCurrentOrders
            // 
            cboCurrentOrders.Location = new System.Drawing.Point(3, 8);
            cboCurrentOrders.Name = "cboCurrentOrders";
            cboCurrentOrders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboCurrentOrders.Properties.HideSelection = false;
            cboCurrentOrders.Properties.NullText = "Choose Herman Miller Dealer";
            cboCurrentOrders.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            cboCurrentOrders.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            cboCurrentOrders.Properties.ShowFooter = false;
            cboCurrentOrders.Properties.ShowHeader = false;
            cboCurrentOrders.Size = new System.Drawing.Size(198, 32);
            cboCurrentOrders.TabIndex = 25;
            cboCurrentOrders.EditValueChanged += cboCurrentOrders_EditValueChanged;
            // 
            // btnOpenWebFromCurrent
            // 
            btnOpenWebFromCurrent.Location = new System.Drawing.Point(295, 7);
            btnOpenWebFromCurrent.Name = "btnOpenWebFromCurrent";
            btnOpenWebFromCurrent.Size = new System.Drawing.Size(126, 22);
            btnOpenWebFromCurrent.TabIndex = 24;
            btnOpenWebFromCurrent.Text = "Open PO Status Page";
            btnOpenWebFromCurrent.Click += btnOpenWebFromCurrent_Click;
            // 
            // btnRefreshCurrentGrid
            // 
            btnRefreshCurrentGrid.Location = new System.Drawing.Point(207, 7);
            btnRefreshCurrentGrid.Name = "btnRefreshCurrentGrid";
            btnRefreshCurrentGrid.Size = new System.Drawing.Size(84, 22);
            btnRefreshCurrentGrid.TabIndex = 23;
            btnRefreshCurrentGrid.Text = "Refresh Grid";
            btnRefreshCurrentGrid.Click += btnRefreshCurrentGrid_Click;
            // 
            // tabHistory
            // 
            tabHistory.Name = "tabHistory";
            tabHistory.Size = new System.Drawing.Size(1559, 864);
            tabHistory.Text = "History";
            // 
            // ctlHermanMillerOM45
            // 
            AccessibleDescription = "Herman Miller Order Manager 4.5";
            AutoScaleDimensions = new System.Drawing.SizeF(144.0f, 144.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(XtraTabControl1);
            Name = "ctlHermanMillerOM45";
            Size = new System.Drawing.Size(1561, 898);
            ((System.ComponentModel.ISupportInitialize)XtraTabControl1).EndInit();
            XtraTabControl1.ResumeLayout(false);
            tabSendOrders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlZALVEBEXSendOrders).EndInit();
            layoutControlZALVEBEXSendOrders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlSendOrders).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDealer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSaveDraft.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupZALVEBEXSendOrders).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCreateExport).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRefreshOrders).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSODealer).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaveDraftOnError).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrdersGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUploadOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            tabDownloadProcess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1.Panel1).EndInit();
            SplitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1.Panel2).EndInit();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1).EndInit();
            SplitContainerControl1.ResumeLayout(false);
            Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)LayoutControlHMDownlaods).EndInit();
            LayoutControlHMDownlaods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)docsProgBar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDocsCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtEnd.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtEnd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtStart.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtStart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAcknowlwedgments.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShipments.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkInvoices.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkNewOnly.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAcknowledgements).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutItemShipments).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDownloadInvoices).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemNewOnly).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutItemStartDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutItemEndDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutItwmDownload).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutItemOpenXML).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProcessSelected).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutItemMarkAsProcessed).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDownloadContacts).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRefreshDocuments).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDownloadsCorpDiv).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDocsProgBar).EndInit();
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
}
