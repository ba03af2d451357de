/*
 * Provides a two-tab WinForms user control that sends purchase orders to a vendor's CALBENEX
 * endpoint and downloads, stores and processes the acknowledgment and invoice XML that comes back.
 * On the Send Orders tab, choosing a manufacturer picks the order URL and fills POsGrid from
 * HNIPOsView. Edits in that grid are written straight to ProjectPurchaseOrders, and sending groups
 * the selected POs by bill account and posts one XML request per account through PostXml. On the
 * Downloads tab, choosing a manufacturer picks the acknowledgment and invoice URLs and lists the
 * unprocessed SavedOFDAXML rows; downloading splits each reply into single XML documents and
 * stores them. Processing matches acknowledgment lines to PO items, writes acknowledgment records
 * and hands invoices to VendorInvoice. Credentials are read from the Users table once, in the
 * constructor, and every request uses them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Microsoft.EntityFrameworkCore;
using mirevik;
using mirevik.Project.Modules.Acks___Costing;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
    /// <summary>
    /// Designer-built control whose three data grids are GridTemplate instances added to the panels
    /// in the constructor. Thirteen Infragistics combo editors sit at negative x coordinates,
    /// outside the visible area, and the ten named grd are attached to POsGrid columns as cell
    /// editors in LoadOrdersGrid.
    /// </summary>
    [DesignerGenerated()]
    public class CALBENEXCommunicator : UserControl
    {
    
        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Running base.Dispose in the finally block releases the control itself even when
            // disposing the component container throws.
            try
            {
                // InitializeComponent never assigns components, so the null check keeps this from
                // throwing when nothing else has set it.
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    
        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CALBENEXCommunicator));
            var ValueListItem1 = new Infragistics.Win.ValueListItem();
            var ValueListItem2 = new Infragistics.Win.ValueListItem();
            var ValueListItem3 = new Infragistics.Win.ValueListItem();
            var ValueListItem4 = new Infragistics.Win.ValueListItem();
            var ValueListItem5 = new Infragistics.Win.ValueListItem();
            var ValueListItem6 = new Infragistics.Win.ValueListItem();
            var ValueListItem7 = new Infragistics.Win.ValueListItem();
            var ValueListItem8 = new Infragistics.Win.ValueListItem();
            pnlSendOrders = new Panel();
            pnlOrderResults = new Panel();
            pnlGetAcks = new Panel();
            progressPanelDownloads = new DevExpress.XtraWaitForm.ProgressPanel();
            btnProcessSelectedDownloads = new SimpleButton();
            layoutControlCALBENEXDownloads = new DevExpress.XtraLayout.LayoutControl();
            btnMarkDownloadProcessed = new SimpleButton();
            btnDownload = new SimpleButton();
            chkDownloadInvoices = new CheckEdit();
            chkDownloadAcks = new CheckEdit();
            btnGetAccounts = new SimpleButton();
            btnGetContracts = new SimpleButton();
            btnRefreshDownloads = new SimpleButton();
            cboDownloadManufacturer = new LookUpEdit();
            cboCorpDiv = new LookUpEdit();
            layoutGroupDownloads = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemDownloadCorp = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDownloadManufacturer = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemProcessAcks = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDownloadGrid = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemContracts = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemGetAccounts = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDownloadAcks = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDownloadInvoices = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDownload = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemRefresh = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            grdDeliveryReqType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            grdOrderType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            grdBillType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            grdTransactionType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            grdContractType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            grdShipAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            grdBillAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            grdDeliverySiteContact = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            grdDeliveryApptContact = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            grdDealerContact = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboDeliveryApptContact = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboDeliverySiteContact = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboDealerContact = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            tabControlCALBENEXCommunicator = new DevExpress.XtraTab.XtraTabControl();
            tabSendOrders = new DevExpress.XtraTab.XtraTabPage();
            layoutControlSendOrders = new DevExpress.XtraLayout.LayoutControl();
            btnRefreshSendOrdersGrid = new SimpleButton();
            btnMarkAsSent = new SimpleButton();
            btnSendOrders = new SimpleButton();
            cboOrderManufacturer = new LookUpEdit();
            layoutGroupSendOrders = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemOrderManufacturer = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemSendOrder = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemMarkSent = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemOrdersGrid = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemOrderReusltsGrid = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemRefreshSendOrdersGrid = new DevExpress.XtraLayout.LayoutControlItem();
            tabDownloads = new DevExpress.XtraTab.XtraTabPage();
            pnlGetAcks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlCALBENEXDownloads).BeginInit();
            layoutControlCALBENEXDownloads.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkDownloadInvoices.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkDownloadAcks.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDownloadManufacturer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCorpDiv.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupDownloads).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDownloadCorp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDownloadManufacturer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProcessAcks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDownloadGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContracts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGetAccounts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDownloadAcks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDownloadInvoices).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDownload).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRefresh).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdDeliveryReqType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdOrderType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdBillType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdTransactionType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdContractType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdShipAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdBillAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdDeliverySiteContact).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdDeliveryApptContact).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdDealerContact).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDeliveryApptContact).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDeliverySiteContact).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDealerContact).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabControlCALBENEXCommunicator).BeginInit();
            tabControlCALBENEXCommunicator.SuspendLayout();
            tabSendOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlSendOrders).BeginInit();
            layoutControlSendOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboOrderManufacturer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSendOrders).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrderManufacturer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSendOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMarkSent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrdersGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrderReusltsGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRefreshSendOrdersGrid).BeginInit();
            tabDownloads.SuspendLayout();
            SuspendLayout();
            // 
            // pnlSendOrders
            // 
            pnlSendOrders.Location = new System.Drawing.Point(6, 44);
            pnlSendOrders.Name = "pnlSendOrders";
            pnlSendOrders.Size = new System.Drawing.Size(1615, 625);
            pnlSendOrders.TabIndex = 2;
            // 
            // pnlOrderResults
            // 
            pnlOrderResults.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            pnlOrderResults.Location = new System.Drawing.Point(6, 675);
            pnlOrderResults.Name = "pnlOrderResults";
            pnlOrderResults.Size = new System.Drawing.Size(1615, 184);
            pnlOrderResults.TabIndex = 5;
            // 
            // pnlGetAcks
            // 
            pnlGetAcks.Controls.Add(progressPanelDownloads);
            pnlGetAcks.Location = new System.Drawing.Point(16, 54);
            pnlGetAcks.Name = "pnlGetAcks";
            pnlGetAcks.Size = new System.Drawing.Size(1595, 795);
            pnlGetAcks.TabIndex = 4;
            // 
            // progressPanelDownloads
            // 
            progressPanelDownloads.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanelDownloads.Appearance.Options.UseBackColor = true;
            progressPanelDownloads.Caption = "Downloading";
            progressPanelDownloads.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            progressPanelDownloads.Description = "Please wait...";
            progressPanelDownloads.Dock = DockStyle.Fill;
            progressPanelDownloads.Location = new System.Drawing.Point(0, 0);
            progressPanelDownloads.Name = "progressPanelDownloads";
            progressPanelDownloads.Size = new System.Drawing.Size(1595, 795);
            progressPanelDownloads.TabIndex = 0;
            progressPanelDownloads.Text = "progressPanel1";
            progressPanelDownloads.Visible = false;
            // 
            // btnProcessSelectedDownloads
            // 
            btnProcessSelectedDownloads.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnProcessSelectedDownloads.ImageOptions.SvgImage");
            btnProcessSelectedDownloads.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnProcessSelectedDownloads.Location = new System.Drawing.Point(840, 16);
            btnProcessSelectedDownloads.MaximumSize = new System.Drawing.Size(160, 0);
            btnProcessSelectedDownloads.Name = "btnProcessSelectedDownloads";
            btnProcessSelectedDownloads.Size = new System.Drawing.Size(154, 32);
            btnProcessSelectedDownloads.StyleController = layoutControlCALBENEXDownloads;
            btnProcessSelectedDownloads.TabIndex = 12;
            btnProcessSelectedDownloads.Text = "Process Selected";
            btnProcessSelectedDownloads.Click += new System.EventHandler(btnProcessDownloads_Click);
            // 
            // layoutControlCALBENEXDownloads
            // 
            layoutControlCALBENEXDownloads.Controls.Add(btnMarkDownloadProcessed);
            layoutControlCALBENEXDownloads.Controls.Add(btnDownload);
            layoutControlCALBENEXDownloads.Controls.Add(chkDownloadInvoices);
            layoutControlCALBENEXDownloads.Controls.Add(chkDownloadAcks);
            layoutControlCALBENEXDownloads.Controls.Add(btnGetAccounts);
            layoutControlCALBENEXDownloads.Controls.Add(btnGetContracts);
            layoutControlCALBENEXDownloads.Controls.Add(pnlGetAcks);
            layoutControlCALBENEXDownloads.Controls.Add(btnProcessSelectedDownloads);
            layoutControlCALBENEXDownloads.Controls.Add(btnRefreshDownloads);
            layoutControlCALBENEXDownloads.Controls.Add(cboDownloadManufacturer);
            layoutControlCALBENEXDownloads.Controls.Add(cboCorpDiv);
            layoutControlCALBENEXDownloads.Dock = DockStyle.Fill;
            layoutControlCALBENEXDownloads.Location = new System.Drawing.Point(0, 0);
            layoutControlCALBENEXDownloads.Name = "layoutControlCALBENEXDownloads";
            layoutControlCALBENEXDownloads.Root = layoutGroupDownloads;
            layoutControlCALBENEXDownloads.Size = new System.Drawing.Size(1627, 865);
            layoutControlCALBENEXDownloads.TabIndex = 0;
            layoutControlCALBENEXDownloads.Text = "layoutControl1";
            // 
            // btnMarkDownloadProcessed
            // 
            btnMarkDownloadProcessed.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnMarkDownloadProcessed.ImageOptions.SvgImage");
            btnMarkDownloadProcessed.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnMarkDownloadProcessed.Location = new System.Drawing.Point(1000, 16);
            btnMarkDownloadProcessed.MaximumSize = new System.Drawing.Size(160, 0);
            btnMarkDownloadProcessed.Name = "btnMarkDownloadProcessed";
            btnMarkDownloadProcessed.Size = new System.Drawing.Size(160, 32);
            btnMarkDownloadProcessed.StyleController = layoutControlCALBENEXDownloads;
            btnMarkDownloadProcessed.TabIndex = 18;
            btnMarkDownloadProcessed.Text = "Mark as Processed";
            btnMarkDownloadProcessed.Click += new System.EventHandler(btnMarkDownloadProcessed_Click);
            // 
            // btnDownload
            // 
            btnDownload.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDownload.ImageOptions.SvgImage");
            btnDownload.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnDownload.Location = new System.Drawing.Point(725, 16);
            btnDownload.MaximumSize = new System.Drawing.Size(160, 0);
            btnDownload.Name = "btnDownload";
            btnDownload.Size = new System.Drawing.Size(109, 32);
            btnDownload.StyleController = layoutControlCALBENEXDownloads;
            btnDownload.TabIndex = 17;
            btnDownload.Text = "Download";
            btnDownload.Click += new System.EventHandler(btnDownload_Click);
            // 
            // chkDownloadInvoices
            // 
            chkDownloadInvoices.EditValue = true;
            chkDownloadInvoices.Location = new System.Drawing.Point(626, 16);
            chkDownloadInvoices.MaximumSize = new System.Drawing.Size(100, 0);
            chkDownloadInvoices.Name = "chkDownloadInvoices";
            chkDownloadInvoices.Properties.Caption = "Invoices";
            chkDownloadInvoices.Size = new System.Drawing.Size(93, 28);
            chkDownloadInvoices.StyleController = layoutControlCALBENEXDownloads;
            chkDownloadInvoices.TabIndex = 16;
            // 
            // chkDownloadAcks
            // 
            chkDownloadAcks.EditValue = true;
            chkDownloadAcks.Location = new System.Drawing.Point(448, 16);
            chkDownloadAcks.MaximumSize = new System.Drawing.Size(180, 0);
            chkDownloadAcks.Name = "chkDownloadAcks";
            chkDownloadAcks.Properties.Caption = "Acknowledgements";
            chkDownloadAcks.Size = new System.Drawing.Size(172, 28);
            chkDownloadAcks.StyleController = layoutControlCALBENEXDownloads;
            chkDownloadAcks.TabIndex = 15;
            // 
            // btnGetAccounts
            // 
            btnGetAccounts.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnGetAccounts.ImageOptions.SvgImage");
            btnGetAccounts.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnGetAccounts.Location = new System.Drawing.Point(1314, 16);
            btnGetAccounts.MaximumSize = new System.Drawing.Size(160, 0);
            btnGetAccounts.Name = "btnGetAccounts";
            btnGetAccounts.Size = new System.Drawing.Size(131, 32);
            btnGetAccounts.StyleController = layoutControlCALBENEXDownloads;
            btnGetAccounts.TabIndex = 14;
            btnGetAccounts.Text = "Get Accounts";
            btnGetAccounts.Click += new System.EventHandler(btnGetAccounts_Click);
            // 
            // btnGetContracts
            // 
            btnGetContracts.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnGetContracts.ImageOptions.SvgImage");
            btnGetContracts.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnGetContracts.Location = new System.Drawing.Point(1173, 16);
            btnGetContracts.MaximumSize = new System.Drawing.Size(160, 0);
            btnGetContracts.Name = "btnGetContracts";
            btnGetContracts.Size = new System.Drawing.Size(135, 32);
            btnGetContracts.StyleController = layoutControlCALBENEXDownloads;
            btnGetContracts.TabIndex = 13;
            btnGetContracts.Text = "Get Contracts";
            btnGetContracts.Click += new System.EventHandler(btnGetContracts_Click);
            // 
            // btnRefreshDownloads
            // 
            btnRefreshDownloads.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRefreshDownloads.ImageOptions.SvgImage");
            btnRefreshDownloads.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnRefreshDownloads.Location = new System.Drawing.Point(1451, 16);
            btnRefreshDownloads.MaximumSize = new System.Drawing.Size(160, 0);
            btnRefreshDownloads.Name = "btnRefreshDownloads";
            btnRefreshDownloads.Size = new System.Drawing.Size(94, 32);
            btnRefreshDownloads.StyleController = layoutControlCALBENEXDownloads;
            btnRefreshDownloads.TabIndex = 11;
            btnRefreshDownloads.Text = "Refresh";
            btnRefreshDownloads.Click += new System.EventHandler(btnRefreshDownloads_Click);
            // 
            // cboDownloadManufacturer
            // 
            cboDownloadManufacturer.Location = new System.Drawing.Point(244, 16);
            cboDownloadManufacturer.MaximumSize = new System.Drawing.Size(275, 0);
            cboDownloadManufacturer.Name = "cboDownloadManufacturer";
            cboDownloadManufacturer.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboDownloadManufacturer.Properties.NullText = "Choose Manufacturer";
            cboDownloadManufacturer.Size = new System.Drawing.Size(188, 32);
            cboDownloadManufacturer.StyleController = layoutControlCALBENEXDownloads;
            cboDownloadManufacturer.TabIndex = 10;
            cboDownloadManufacturer.EditValueChanged += new System.EventHandler(cboDownloadManufacturer_EditValueChanged);
            // 
            // cboCorpDiv
            // 
            cboCorpDiv.Location = new System.Drawing.Point(16, 16);
            cboCorpDiv.MaximumSize = new System.Drawing.Size(275, 0);
            cboCorpDiv.Name = "cboCorpDiv";
            cboCorpDiv.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboCorpDiv.Properties.NullText = "Choose Corporate Division";
            cboCorpDiv.Size = new System.Drawing.Size(222, 32);
            cboCorpDiv.StyleController = layoutControlCALBENEXDownloads;
            cboCorpDiv.TabIndex = 9;
            // 
            // layoutGroupDownloads
            // 
            layoutGroupDownloads.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupDownloads.GroupBordersVisible = false;
            layoutGroupDownloads.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemDownloadCorp, layoutItemDownloadManufacturer, layoutItemProcessAcks, layoutItemDownloadGrid, layoutItemContracts, layoutItemGetAccounts, layoutItemDownloadAcks, layoutItemDownloadInvoices, layoutItemDownload, layoutItemRefresh, emptySpaceItem4, emptySpaceItem3, layoutControlItem1 });
            layoutGroupDownloads.Name = "layoutGroupDownloads";
            layoutGroupDownloads.Size = new System.Drawing.Size(1627, 865);
            layoutGroupDownloads.TextVisible = false;
            // 
            // layoutItemDownloadCorp
            // 
            layoutItemDownloadCorp.Control = cboCorpDiv;
            layoutItemDownloadCorp.Location = new System.Drawing.Point(0, 0);
            layoutItemDownloadCorp.Name = "layoutItemDownloadCorp";
            layoutItemDownloadCorp.Size = new System.Drawing.Size(228, 38);
            layoutItemDownloadCorp.TextVisible = false;
            // 
            // layoutItemDownloadManufacturer
            // 
            layoutItemDownloadManufacturer.Control = cboDownloadManufacturer;
            layoutItemDownloadManufacturer.Location = new System.Drawing.Point(228, 0);
            layoutItemDownloadManufacturer.Name = "layoutItemDownloadManufacturer";
            layoutItemDownloadManufacturer.Size = new System.Drawing.Size(194, 38);
            layoutItemDownloadManufacturer.TextVisible = false;
            // 
            // layoutItemProcessAcks
            // 
            layoutItemProcessAcks.Control = btnProcessSelectedDownloads;
            layoutItemProcessAcks.Location = new System.Drawing.Point(824, 0);
            layoutItemProcessAcks.Name = "layoutItemProcessAcks";
            layoutItemProcessAcks.Size = new System.Drawing.Size(160, 38);
            layoutItemProcessAcks.TextVisible = false;
            // 
            // layoutItemDownloadGrid
            // 
            layoutItemDownloadGrid.Control = pnlGetAcks;
            layoutItemDownloadGrid.Location = new System.Drawing.Point(0, 38);
            layoutItemDownloadGrid.Name = "layoutItemDownloadGrid";
            layoutItemDownloadGrid.Size = new System.Drawing.Size(1601, 801);
            layoutItemDownloadGrid.TextVisible = false;
            // 
            // layoutItemContracts
            // 
            layoutItemContracts.Control = btnGetContracts;
            layoutItemContracts.Location = new System.Drawing.Point(1157, 0);
            layoutItemContracts.Name = "layoutItemContracts";
            layoutItemContracts.Size = new System.Drawing.Size(141, 38);
            layoutItemContracts.TextVisible = false;
            // 
            // layoutItemGetAccounts
            // 
            layoutItemGetAccounts.Control = btnGetAccounts;
            layoutItemGetAccounts.Location = new System.Drawing.Point(1298, 0);
            layoutItemGetAccounts.Name = "layoutItemGetAccounts";
            layoutItemGetAccounts.Size = new System.Drawing.Size(137, 38);
            layoutItemGetAccounts.TextVisible = false;
            // 
            // layoutItemDownloadAcks
            // 
            layoutItemDownloadAcks.Control = chkDownloadAcks;
            layoutItemDownloadAcks.Location = new System.Drawing.Point(432, 0);
            layoutItemDownloadAcks.Name = "layoutItemDownloadAcks";
            layoutItemDownloadAcks.Size = new System.Drawing.Size(178, 38);
            layoutItemDownloadAcks.TextVisible = false;
            // 
            // layoutItemDownloadInvoices
            // 
            layoutItemDownloadInvoices.Control = chkDownloadInvoices;
            layoutItemDownloadInvoices.Location = new System.Drawing.Point(610, 0);
            layoutItemDownloadInvoices.Name = "layoutItemDownloadInvoices";
            layoutItemDownloadInvoices.Size = new System.Drawing.Size(99, 38);
            layoutItemDownloadInvoices.TextVisible = false;
            // 
            // layoutItemDownload
            // 
            layoutItemDownload.Control = btnDownload;
            layoutItemDownload.Location = new System.Drawing.Point(709, 0);
            layoutItemDownload.Name = "layoutItemDownload";
            layoutItemDownload.Size = new System.Drawing.Size(115, 38);
            layoutItemDownload.TextVisible = false;
            // 
            // layoutItemRefresh
            // 
            layoutItemRefresh.Control = btnRefreshDownloads;
            layoutItemRefresh.Location = new System.Drawing.Point(1435, 0);
            layoutItemRefresh.Name = "layoutItemRefresh";
            layoutItemRefresh.Size = new System.Drawing.Size(100, 38);
            layoutItemRefresh.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.Location = new System.Drawing.Point(422, 0);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(10, 38);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new System.Drawing.Point(1535, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(66, 38);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = btnMarkDownloadProcessed;
            layoutControlItem1.Location = new System.Drawing.Point(984, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(173, 38);
            layoutControlItem1.TextVisible = false;
            // 
            // grdDeliveryReqType
            // 
            grdDeliveryReqType.AutoSize = false;
            grdDeliveryReqType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            grdDeliveryReqType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ValueListItem1.DataValue = "DeliverOn";
            grdDeliveryReqType.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem1 });
            grdDeliveryReqType.Location = new System.Drawing.Point(-269, 300);
            grdDeliveryReqType.Name = "grdDeliveryReqType";
            grdDeliveryReqType.Size = new System.Drawing.Size(253, 22);
            grdDeliveryReqType.TabIndex = 15;
            // 
            // grdOrderType
            // 
            grdOrderType.AutoSize = false;
            grdOrderType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            grdOrderType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            grdOrderType.Location = new System.Drawing.Point(-277, 292);
            grdOrderType.Name = "grdOrderType";
            grdOrderType.Size = new System.Drawing.Size(253, 22);
            grdOrderType.TabIndex = 14;
            // 
            // grdBillType
            // 
            grdBillType.AutoSize = false;
            grdBillType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            grdBillType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            grdBillType.Location = new System.Drawing.Point(-285, 284);
            grdBillType.Name = "grdBillType";
            grdBillType.Size = new System.Drawing.Size(253, 22);
            grdBillType.TabIndex = 13;
            // 
            // grdTransactionType
            // 
            grdTransactionType.AutoSize = false;
            grdTransactionType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            grdTransactionType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            grdTransactionType.Location = new System.Drawing.Point(-293, 276);
            grdTransactionType.Name = "grdTransactionType";
            grdTransactionType.Size = new System.Drawing.Size(253, 22);
            grdTransactionType.TabIndex = 12;
            // 
            // grdContractType
            // 
            grdContractType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            grdContractType.AutoSize = false;
            grdContractType.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            grdContractType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            grdContractType.Location = new System.Drawing.Point(-301, 268);
            grdContractType.Name = "grdContractType";
            grdContractType.Size = new System.Drawing.Size(253, 22);
            grdContractType.TabIndex = 11;
            // 
            // grdShipAccount
            // 
            grdShipAccount.AutoSize = false;
            grdShipAccount.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            grdShipAccount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ValueListItem2.DataValue = "000";
            ValueListItem2.DisplayText = "Same as Bill To (000)";
            ValueListItem3.DataValue = "001";
            ValueListItem3.DisplayText = "Drop Ship (001)";
            ValueListItem4.DataValue = "002";
            ValueListItem4.DisplayText = "Ship To Default (002)";
            grdShipAccount.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem2, ValueListItem3, ValueListItem4 });
            grdShipAccount.Location = new System.Drawing.Point(-309, 260);
            grdShipAccount.Name = "grdShipAccount";
            grdShipAccount.Size = new System.Drawing.Size(253, 22);
            grdShipAccount.TabIndex = 10;
            // 
            // grdBillAccount
            // 
            grdBillAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            grdBillAccount.AutoSize = false;
            grdBillAccount.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            grdBillAccount.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            grdBillAccount.Location = new System.Drawing.Point(-317, 252);
            grdBillAccount.Name = "grdBillAccount";
            grdBillAccount.Size = new System.Drawing.Size(253, 22);
            grdBillAccount.TabIndex = 9;
            // 
            // grdDeliverySiteContact
            // 
            grdDeliverySiteContact.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            grdDeliverySiteContact.AutoSize = false;
            grdDeliverySiteContact.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            grdDeliverySiteContact.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            grdDeliverySiteContact.Location = new System.Drawing.Point(-273, 300);
            grdDeliverySiteContact.Name = "grdDeliverySiteContact";
            grdDeliverySiteContact.Size = new System.Drawing.Size(253, 22);
            grdDeliverySiteContact.TabIndex = 22;
            // 
            // grdDeliveryApptContact
            // 
            grdDeliveryApptContact.AutoSize = false;
            grdDeliveryApptContact.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            grdDeliveryApptContact.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ValueListItem5.DataValue = "001";
            ValueListItem5.DisplayText = "Drop Ship (001)";
            ValueListItem6.DataValue = "002";
            ValueListItem6.DisplayText = "Ship To Default (002)";
            grdDeliveryApptContact.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem5, ValueListItem6 });
            grdDeliveryApptContact.Location = new System.Drawing.Point(-281, 292);
            grdDeliveryApptContact.Name = "grdDeliveryApptContact";
            grdDeliveryApptContact.Size = new System.Drawing.Size(253, 22);
            grdDeliveryApptContact.TabIndex = 21;
            // 
            // grdDealerContact
            // 
            grdDealerContact.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            grdDealerContact.AutoSize = false;
            grdDealerContact.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            grdDealerContact.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            grdDealerContact.Location = new System.Drawing.Point(-289, 284);
            grdDealerContact.Name = "grdDealerContact";
            grdDealerContact.Size = new System.Drawing.Size(253, 22);
            grdDealerContact.TabIndex = 20;
            // 
            // cboDeliveryApptContact
            // 
            cboDeliveryApptContact.AutoSize = false;
            cboDeliveryApptContact.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            cboDeliveryApptContact.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ValueListItem7.DataValue = "001";
            ValueListItem7.DisplayText = "Drop Ship (001)";
            ValueListItem8.DataValue = "002";
            ValueListItem8.DisplayText = "Ship To Default (002)";
            cboDeliveryApptContact.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem7, ValueListItem8 });
            cboDeliveryApptContact.Location = new System.Drawing.Point(-297, 276);
            cboDeliveryApptContact.Name = "cboDeliveryApptContact";
            cboDeliveryApptContact.Size = new System.Drawing.Size(253, 22);
            cboDeliveryApptContact.TabIndex = 18;
            // 
            // cboDeliverySiteContact
            // 
            cboDeliverySiteContact.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboDeliverySiteContact.AutoSize = false;
            cboDeliverySiteContact.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboDeliverySiteContact.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            cboDeliverySiteContact.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboDeliverySiteContact.Location = new System.Drawing.Point(-297, 300);
            cboDeliverySiteContact.Name = "cboDeliverySiteContact";
            cboDeliverySiteContact.Size = new System.Drawing.Size(253, 22);
            cboDeliverySiteContact.TabIndex = 19;
            // 
            // cboDealerContact
            // 
            cboDealerContact.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboDealerContact.AutoSize = false;
            cboDealerContact.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboDealerContact.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            cboDealerContact.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboDealerContact.Location = new System.Drawing.Point(-297, 252);
            cboDealerContact.Name = "cboDealerContact";
            cboDealerContact.Size = new System.Drawing.Size(253, 22);
            cboDealerContact.TabIndex = 17;
            // 
            // tabControlCALBENEXCommunicator
            // 
            tabControlCALBENEXCommunicator.Dock = DockStyle.Fill;
            tabControlCALBENEXCommunicator.Location = new System.Drawing.Point(0, 0);
            tabControlCALBENEXCommunicator.Name = "tabControlCALBENEXCommunicator";
            tabControlCALBENEXCommunicator.SelectedTabPage = tabSendOrders;
            tabControlCALBENEXCommunicator.Size = new System.Drawing.Size(1629, 899);
            tabControlCALBENEXCommunicator.TabIndex = 23;
            tabControlCALBENEXCommunicator.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabSendOrders, tabDownloads });
            // 
            // tabSendOrders
            // 
            tabSendOrders.Controls.Add(layoutControlSendOrders);
            tabSendOrders.Name = "tabSendOrders";
            tabSendOrders.Size = new System.Drawing.Size(1627, 865);
            tabSendOrders.Text = "Send Orders";
            // 
            // layoutControlSendOrders
            // 
            layoutControlSendOrders.Controls.Add(btnRefreshSendOrdersGrid);
            layoutControlSendOrders.Controls.Add(pnlOrderResults);
            layoutControlSendOrders.Controls.Add(pnlSendOrders);
            layoutControlSendOrders.Controls.Add(btnMarkAsSent);
            layoutControlSendOrders.Controls.Add(btnSendOrders);
            layoutControlSendOrders.Controls.Add(cboOrderManufacturer);
            layoutControlSendOrders.Dock = DockStyle.Fill;
            layoutControlSendOrders.Location = new System.Drawing.Point(0, 0);
            layoutControlSendOrders.Name = "layoutControlSendOrders";
            layoutControlSendOrders.Root = layoutGroupSendOrders;
            layoutControlSendOrders.Size = new System.Drawing.Size(1627, 865);
            layoutControlSendOrders.TabIndex = 0;
            layoutControlSendOrders.Text = "layoutControl1";
            // 
            // btnRefreshSendOrdersGrid
            // 
            btnRefreshSendOrdersGrid.Location = new System.Drawing.Point(588, 6);
            btnRefreshSendOrdersGrid.MaximumSize = new System.Drawing.Size(175, 0);
            btnRefreshSendOrdersGrid.Name = "btnRefreshSendOrdersGrid";
            btnRefreshSendOrdersGrid.Size = new System.Drawing.Size(151, 32);
            btnRefreshSendOrdersGrid.StyleController = layoutControlSendOrders;
            btnRefreshSendOrdersGrid.TabIndex = 7;
            btnRefreshSendOrdersGrid.Text = "Refresh";
            btnRefreshSendOrdersGrid.Click += new System.EventHandler(btnRefreshSendOrdersGrid_Click);
            // 
            // btnMarkAsSent
            // 
            btnMarkAsSent.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnMarkAsSent.ImageOptions.SvgImage");
            btnMarkAsSent.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnMarkAsSent.Location = new System.Drawing.Point(427, 6);
            btnMarkAsSent.MaximumSize = new System.Drawing.Size(175, 0);
            btnMarkAsSent.Name = "btnMarkAsSent";
            btnMarkAsSent.Size = new System.Drawing.Size(155, 32);
            btnMarkAsSent.StyleController = layoutControlSendOrders;
            btnMarkAsSent.TabIndex = 6;
            btnMarkAsSent.Text = "Mark as Sent";
            btnMarkAsSent.Click += new System.EventHandler(btnMarkAsSent_Click);
            // 
            // btnSendOrders
            // 
            btnSendOrders.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSendOrders.ImageOptions.SvgImage");
            btnSendOrders.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnSendOrders.Location = new System.Drawing.Point(274, 6);
            btnSendOrders.MaximumSize = new System.Drawing.Size(175, 0);
            btnSendOrders.Name = "btnSendOrders";
            btnSendOrders.Size = new System.Drawing.Size(147, 32);
            btnSendOrders.StyleController = layoutControlSendOrders;
            btnSendOrders.TabIndex = 5;
            btnSendOrders.Text = "Send Selected";
            btnSendOrders.Click += new System.EventHandler(btnSendOrders_Click);
            // 
            // cboOrderManufacturer
            // 
            cboOrderManufacturer.Location = new System.Drawing.Point(6, 6);
            cboOrderManufacturer.MaximumSize = new System.Drawing.Size(275, 0);
            cboOrderManufacturer.Name = "cboOrderManufacturer";
            cboOrderManufacturer.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboOrderManufacturer.Properties.NullText = "Select a Manufacturer";
            cboOrderManufacturer.Properties.PopupSizeable = false;
            cboOrderManufacturer.Size = new System.Drawing.Size(252, 32);
            cboOrderManufacturer.StyleController = layoutControlSendOrders;
            cboOrderManufacturer.TabIndex = 4;
            cboOrderManufacturer.EditValueChanged += new System.EventHandler(cboOrderManufacturer_EditValueChanged);
            // 
            // layoutGroupSendOrders
            // 
            layoutGroupSendOrders.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupSendOrders.GroupBordersVisible = false;
            layoutGroupSendOrders.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemOrderManufacturer, layoutItemSendOrder, layoutItemMarkSent, emptySpaceItem2, layoutItemOrdersGrid, layoutItemOrderReusltsGrid, emptySpaceItem1, layoutItemRefreshSendOrdersGrid });
            layoutGroupSendOrders.Name = "layoutGroupSendOrders";
            layoutGroupSendOrders.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutGroupSendOrders.Size = new System.Drawing.Size(1627, 865);
            layoutGroupSendOrders.TextVisible = false;
            // 
            // layoutItemOrderManufacturer
            // 
            layoutItemOrderManufacturer.Control = cboOrderManufacturer;
            layoutItemOrderManufacturer.Location = new System.Drawing.Point(0, 0);
            layoutItemOrderManufacturer.Name = "layoutItemOrderManufacturer";
            layoutItemOrderManufacturer.Size = new System.Drawing.Size(258, 38);
            layoutItemOrderManufacturer.TextVisible = false;
            // 
            // layoutItemSendOrder
            // 
            layoutItemSendOrder.Control = btnSendOrders;
            layoutItemSendOrder.Location = new System.Drawing.Point(268, 0);
            layoutItemSendOrder.Name = "layoutItemSendOrder";
            layoutItemSendOrder.Size = new System.Drawing.Size(153, 38);
            layoutItemSendOrder.TextVisible = false;
            // 
            // layoutItemMarkSent
            // 
            layoutItemMarkSent.Control = btnMarkAsSent;
            layoutItemMarkSent.Location = new System.Drawing.Point(421, 0);
            layoutItemMarkSent.Name = "layoutItemMarkSent";
            layoutItemMarkSent.Size = new System.Drawing.Size(161, 38);
            layoutItemMarkSent.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(258, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(10, 38);
            // 
            // layoutItemOrdersGrid
            // 
            layoutItemOrdersGrid.Control = pnlSendOrders;
            layoutItemOrdersGrid.Location = new System.Drawing.Point(0, 38);
            layoutItemOrdersGrid.Name = "layoutItemOrdersGrid";
            layoutItemOrdersGrid.Size = new System.Drawing.Size(1621, 631);
            layoutItemOrdersGrid.TextVisible = false;
            // 
            // layoutItemOrderReusltsGrid
            // 
            layoutItemOrderReusltsGrid.Control = pnlOrderResults;
            layoutItemOrderReusltsGrid.Location = new System.Drawing.Point(0, 669);
            layoutItemOrderReusltsGrid.Name = "layoutItemOrderReusltsGrid";
            layoutItemOrderReusltsGrid.Size = new System.Drawing.Size(1621, 190);
            layoutItemOrderReusltsGrid.TextVisible = false;
            layoutItemOrderReusltsGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(739, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(882, 38);
            // 
            // layoutItemRefreshSendOrdersGrid
            // 
            layoutItemRefreshSendOrdersGrid.Control = btnRefreshSendOrdersGrid;
            layoutItemRefreshSendOrdersGrid.Location = new System.Drawing.Point(582, 0);
            layoutItemRefreshSendOrdersGrid.Name = "layoutItemRefreshSendOrdersGrid";
            layoutItemRefreshSendOrdersGrid.Size = new System.Drawing.Size(157, 38);
            layoutItemRefreshSendOrdersGrid.TextVisible = false;
            // 
            // tabDownloads
            // 
            tabDownloads.Controls.Add(layoutControlCALBENEXDownloads);
            tabDownloads.Name = "tabDownloads";
            tabDownloads.Size = new System.Drawing.Size(1627, 865);
            tabDownloads.Text = "Downloads";
            // 
            // CALBENEXCommunicator
            // 
            AccessibleDescription = "CALBENEX Communicator";
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(tabControlCALBENEXCommunicator);
            Controls.Add(grdDeliverySiteContact);
            Controls.Add(grdDeliveryApptContact);
            Controls.Add(grdDealerContact);
            Controls.Add(cboDeliveryApptContact);
            Controls.Add(cboDeliverySiteContact);
            Controls.Add(cboDealerContact);
            Controls.Add(grdDeliveryReqType);
            Controls.Add(grdOrderType);
            Controls.Add(grdBillType);
            Controls.Add(grdTransactionType);
            Controls.Add(grdContractType);
            Controls.Add(grdShipAccount);
            Controls.Add(grdBillAccount);
            Name = "CALBENEXCommunicator";
            Size = new System.Drawing.Size(1629, 899);
            Load += new System.EventHandler(CALBENEXCommunicator_Load);
            pnlGetAcks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlCALBENEXDownloads).EndInit();
            layoutControlCALBENEXDownloads.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkDownloadInvoices.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkDownloadAcks.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDownloadManufacturer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCorpDiv.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupDownloads).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDownloadCorp).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDownloadManufacturer).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProcessAcks).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDownloadGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContracts).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGetAccounts).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDownloadAcks).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDownloadInvoices).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDownload).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRefresh).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdDeliveryReqType).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdOrderType).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdBillType).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdTransactionType).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdContractType).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdShipAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdBillAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdDeliverySiteContact).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdDeliveryApptContact).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdDealerContact).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDeliveryApptContact).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDeliverySiteContact).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDealerContact).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabControlCALBENEXCommunicator).EndInit();
            tabControlCALBENEXCommunicator.ResumeLayout(false);
            tabSendOrders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlSendOrders).EndInit();
            layoutControlSendOrders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboOrderManufacturer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSendOrders).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrderManufacturer).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSendOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMarkSent).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrdersGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrderReusltsGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRefreshSendOrdersGrid).EndInit();
            tabDownloads.ResumeLayout(false);
            ResumeLayout(false);
        }
        /// <summary>
        /// Backing field for POsGrid; assign through the property so that the event handlers move
        /// along with the grid.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid _POsGrid;

        /// <summary>
        /// The setter detaches the three handlers from the old grid before attaching them to the
        /// new one, so reassigning never leaves a discarded grid still raising events into this
        /// control. Both accessors are synchronized on this instance.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid POsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _POsGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_POsGrid != null)
                {
                    _POsGrid.AfterEnterEditMode -= POsGrid_AfterEnterEditMode;
                    _POsGrid.AfterExitEditMode -= POsGrid_AfterExitEditMode;
                    _POsGrid.DoubleClickRow -= POsGrid_DoubleClickRow;
                }

                _POsGrid = value;
                if (_POsGrid != null)
                {
                    // Entering and leaving edit mode toggle the AfterCellUpdate subscription that
                    // writes POsGrid edits to the database.
                    _POsGrid.AfterEnterEditMode += POsGrid_AfterEnterEditMode;
                    _POsGrid.AfterExitEditMode += POsGrid_AfterExitEditMode;
                    _POsGrid.DoubleClickRow += POsGrid_DoubleClickRow;
                }
            }
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid _DownloadsGrid;

        /// <summary>
        /// Same pattern as POsGrid, but only AfterCellUpdate is wired, so every committed cell
        /// change in the downloads grid reaches AcksGrid_AfterCellUpdate, which ignores every
        /// column except DirectBill.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid DownloadsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _DownloadsGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_DownloadsGrid != null)
                {
                    _DownloadsGrid.AfterCellUpdate -= AcksGrid_AfterCellUpdate;
                }

                _DownloadsGrid = value;
                if (_DownloadsGrid != null)
                {
                    _DownloadsGrid.AfterCellUpdate += AcksGrid_AfterCellUpdate;
                }
            }
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid _OrderResultsGrid;

        /// <summary>
        /// No events are wired for the results grid; the setter only stores the grid.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid OrderResultsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _OrderResultsGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _OrderResultsGrid = value;
            }
        }

        /// <summary>
        /// Host panels for the GridTemplate controls created in the constructor; apart from the
        /// progress panel in pnlGetAcks the designer leaves them empty.
        /// </summary>
        internal Panel pnlSendOrders;
        internal Panel pnlGetAcks;
        internal Panel pnlOrderResults;
        /// <summary>
        /// Delivery-request editor with its single designer item; LoadOFDAStuff does not clear this
        /// one, so that item stays available.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor grdDeliveryReqType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor grdOrderType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor grdBillType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor grdTransactionType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor grdContractType;
        /// <summary>
        /// Ship-account editor. LoadOFDAStuff clears the three suffix items that the designer added
        /// and replaces them with CALBENEXShipTo rows, and POsGrid_AfterCellUpdate joins the chosen
        /// suffix to the bill account.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor grdShipAccount;
        /// <summary>
        /// Bill-account editor filled by LoadOFDAStuff with OFDAAccountNum as value and "name -
        /// number" as display text.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor grdBillAccount;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor grdDeliverySiteContact;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor grdDeliveryApptContact;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor grdDealerContact;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboDeliveryApptContact;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboDeliverySiteContact;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboDealerContact;
        /// <summary>
        /// Every download handler reads its EditValue as an EMCompany; changing it reloads
        /// DownloadsGrid and sets curAckURL and curInvoiceURL.
        /// </summary>
        private LookUpEdit cboDownloadManufacturer;
        /// <summary>
        /// LoadCorpDivDropdown preselects the user's default division here; the account and
        /// contract buttons read it as an EMCorporateDivision.
        /// </summary>
        private LookUpEdit cboCorpDiv;
        private SimpleButton btnProcessSelectedDownloads;
        private SimpleButton btnRefreshDownloads;
        private DevExpress.XtraTab.XtraTabControl tabControlCALBENEXCommunicator;
        private DevExpress.XtraTab.XtraTabPage tabSendOrders;
        private DevExpress.XtraTab.XtraTabPage tabDownloads;
        private DevExpress.XtraLayout.LayoutControl layoutControlSendOrders;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSendOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderManufacturer;
        private SimpleButton btnMarkAsSent;
        private SimpleButton btnSendOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSendOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMarkSent;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrdersGrid;
        /// <summary>
        /// Shown only in layout customization until btnSendOrders_Click makes it always visible
        /// after a post.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderReusltsGrid;
        private DevExpress.XtraLayout.LayoutControl layoutControlCALBENEXDownloads;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDownloads;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDownloadCorp;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDownloadManufacturer;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRefresh;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProcessAcks;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDownloadGrid;
        private SimpleButton btnGetAccounts;
        private SimpleButton btnGetContracts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContracts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGetAccounts;
        /// <summary>
        /// Changing this sets curVendorURL and curSessionURL and reloads POsGrid.
        /// </summary>
        private LookUpEdit cboOrderManufacturer;
        private SimpleButton btnDownload;
        /// <summary>
        /// Both boxes start checked; btnDownload_Click runs one download for each checked box.
        /// </summary>
        private CheckEdit chkDownloadInvoices;
        private CheckEdit chkDownloadAcks;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDownloadAcks;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDownloadInvoices;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDownload;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private SimpleButton btnMarkDownloadProcessed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Hidden by default; each download or web-service action shows it with its own caption and
        /// hides it again afterwards.
        /// </summary>
        private DevExpress.XtraWaitForm.ProgressPanel progressPanelDownloads;
        private SimpleButton btnRefreshSendOrdersGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRefreshSendOrdersGrid;

        /// <summary>
        /// Order matters here: InitializeComponent must run first so that the panels exist, and
        /// GetOFDAUserPass must run before Load, because CALBENEXCommunicator_Load tests
        /// OFDAUsername. The credential query therefore hits the database at construction time,
        /// before the control is shown.
        /// </summary>
        public CALBENEXCommunicator()
        {
            InitializeComponent();
            GetOFDAUserPass();
            POsCTL = new GridTemplate(null, "", DragRecordType.None);
            POsCTL.Dock = DockStyle.Fill;
            pnlSendOrders.Controls.Add(POsCTL);
            // Assigning through the POsGrid property rather than the field is what wires the
            // grid's edit-mode and double-click handlers; the same holds for DownloadsGrid below.
            POsGrid = POsCTL.grid;
            DownloadsCTL = new GridTemplate(null, "", DragRecordType.None);
            DownloadsCTL.Dock = DockStyle.Fill;
            pnlGetAcks.Controls.Add(DownloadsCTL);
            DownloadsGrid = DownloadsCTL.grid;
            OrderResultsCTL = new GridTemplate(null, "", DragRecordType.None);
            OrderResultsCTL.Dock = DockStyle.Fill;
            pnlOrderResults.Controls.Add(OrderResultsCTL);
            OrderResultsGrid = OrderResultsCTL.grid;
            progressPanelDownloads.Visible = false;
        }

        /// <summary>
        /// This is an async void event handler, so exceptions from the two loaders go to the UI
        /// thread's synchronization context rather than to a caller. Without a username the three
        /// dropdowns are disabled, so neither EditValueChanged handler can run, no URL is set and
        /// both grids stay empty. With a username, divisions are loaded before manufacturers.
        /// </summary>
        private async void CALBENEXCommunicator_Load(object sender, EventArgs e)
        {
            // OFDAUsername is set to "" before the Users lookup, so it is never null here. It
            // stays blank when the user row or the CALBENEXLogin value is missing.
            if (string.IsNullOrEmpty(OFDAUsername.Trim()))
            {
                Interaction.MsgBox("Your CALBENEX Username and Password have not been setup, you will not be able to send orders or get acknowledgments");
                // Only the dropdowns are disabled; the buttons stay enabled.
                cboDownloadManufacturer.Enabled = false;
                cboOrderManufacturer.Enabled = false;
                cboCorpDiv.Enabled = false;
            }
            else
            {
                await LoadCorpDivDropdown();
                await LoadManufacturersDropdown();
            }
        }

        /// <summary>
        /// Fills cboCorpDiv with the divisions granted to the current user, showing and keying on
        /// Name. It then preselects the user's default division when GetDefaultDiv returns a
        /// positive ID; a default of 0 or less leaves the dropdown on its null text.
        /// </summary>
        private async Task LoadCorpDivDropdown()
        {
            using (EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                EMCorporateDivisionRepository corpDivRepo = new EMCorporateDivisionRepository(context);
                List<EMCorporateDivision> corpDivList = corpDivRepo.GetAllGranted(em7User.CurrentUser.UserID);
                LookUpColumnInfo[] corpDivDisplayColumn = new LookUpColumnInfo[] { new LookUpColumnInfo("Name", "Corporate Division") };
                subs.LoadDevExpressDropDown(cboCorpDiv, corpDivList, corpDivDisplayColumn, "Name", "Name", 0);
                var defaultCorpDivId = corpDivRepo.GetDefaultDiv(em7User.CurrentUser.UserID);
                if (defaultCorpDivId > 0)
                {
                    var defaultCorpDiv = await corpDivRepo.GetCorpNameAndID(defaultCorpDivId);
                    cboCorpDiv.EditValue = defaultCorpDiv;
                }
            }
        }

        /// <summary>
        /// Loads the companies that GetOFDAVendorsByNames returns for a fixed list of nine names
        /// and binds that list to both manufacturer dropdowns, with ID as value member and Name as
        /// display member.
        /// </summary>
        private async Task LoadManufacturersDropdown()
        {
            var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            var companyRepo = new EMCompanyRepository(context);

            // Every name here also appears as a case in the switches of
            // cboOrderManufacturer_EditValueChanged and LoadOrdersGrid, although those switch on
            // OFDAEnterpriseName rather than on the name used for this lookup.
            string[] vendors = new string[] { "HON", "Allsteel", "Maxon", "Gunlocke", "Paoli", "Allsteel-APG", "ASI", "GUN", "ASI - APG" };
            var manufacturers = await companyRepo.GetOFDAVendorsByNames(vendors);
            var manufacturerDisplayColumn = new LookUpColumnInfo[] { new LookUpColumnInfo("Name", "Manufacturer") };
            // Both dropdowns are bound to the same list instance.
            subs.LoadDevExpressDropDown(cboDownloadManufacturer, manufacturers, manufacturerDisplayColumn, "ID", "Name");
            subs.LoadDevExpressDropDown(cboOrderManufacturer, manufacturers, manufacturerDisplayColumn, "ID", "Name");
        }

        /// <summary>
        /// Sends xml as a UTF-8 text/xml POST body and parses the reply with DataSet.ReadXml.
        /// ReadXml infers one table for each repeated element, so callers find reply rows under
        /// Tables["message"] when the body has message elements. The call is synchronous, so the UI
        /// thread waits for the whole round trip, and an empty or malformed url makes
        /// WebRequest.Create throw before anything is sent.
        /// </summary>
        public DataSet PostXml(string url, string xml)
        {
            // Encode the XML string into a UTF-8 byte array
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(xml);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            // ContentLength must be the byte count, not the string length; for non-ASCII text the
            // two differ, e.g. "é" is one char but two UTF-8 bytes.
            request.ContentLength = bytes.Length;
            request.ContentType = "text/xml";
            DataSet dsxml = new DataSet();

            // The request stream has to be written and closed before GetResponse, or the body is
            // never completed.
            using (var stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }

            var response = (HttpWebResponse)request.GetResponse();
            // HttpWebRequest already throws WebException for error statuses, so this check catches
            // success codes other than 200, such as 202.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                string message = string.Format("POST failed. Received HTTP {0}", response.StatusCode);
                throw new ApplicationException(message);
            }

            // ReadXml consumes the whole body. The DataSet is returned even when it holds no
            // tables, so callers check for the table they need.
            dsxml.ReadXml(response.GetResponseStream());
            response.Close();
            response.Dispose();
            return dsxml;
        }
    
        /// <summary>
        /// Maps the chosen company's OFDAEnterpriseName to a URL key, sets curVendorURL and
        /// curSessionURL from the dictionaries and reloads the orders grid. Several enterprise
        /// names share one key, e.g. a short alias and the full name resolve to the same order URL.
        /// A key with no dictionary entry, or a name that matches no case (key ""), leaves both
        /// URLs empty, and a later send then fails inside PostXml. Clearing the dropdown empties
        /// the URLs but leaves POsGrid as it was.
        /// </summary>
        private void cboOrderManufacturer_EditValueChanged(object sender, EventArgs e)
        {
            // Text is tested rather than EditValue. Whenever Text is non-empty, EditValue has to
            // be an EMCompany, because the cast below is dereferenced without a null check.
            if (!string.IsNullOrEmpty(cboOrderManufacturer.Text))
            {
                string vendorURLKey = "";
                switch ((cboOrderManufacturer.EditValue as EMCompany).OFDAEnterpriseName ?? "")
                {
                    case "Allsteel":
                        {
                            vendorURLKey = "Allsteel";
                            break;
                        }
                    case "ASI":
                        {
                            vendorURLKey = "Allsteel";
                            break;
                        }
                    case "Gunlocke":
                        {
                            vendorURLKey = "Gunlocke";
                            break;
                        }
                    case "GUN":
                        {
                            vendorURLKey = "Gunlocke";
                            break;
                        }
                    case "Allsteel-APG":
                        {
                            vendorURLKey = "Allsteel-APG";
                            break;
                        }
                    case "ASI - APG":
                        {
                            vendorURLKey = "Allsteel-APG";
                            break;
                        }
                    case "HON":
                        {
                            vendorURLKey = "HON";
                            break;
                        }
                    case "Maxon":
                        {
                            vendorURLKey = "Maxon";
                            break;
                        }
                    case "Paoli":
                        {
                            vendorURLKey = "Paoli";
                            break;
                        }
                }

                if (Functions.ADONet.ToLower().Contains("catalog=furniture-test"))
                {
                    curVendorURL = VendorOrderURLs.TryGetValue(vendorURLKey, out var vendorUrl) ? vendorUrl : string.Empty;
                    curSessionURL = SessionOrderURLs.TryGetValue(vendorURLKey, out var sessionUrl) ? sessionUrl : string.Empty;
                }
                else
                {
                    curVendorURL = VendorOrderURLs.TryGetValue(vendorURLKey, out var vendorUrl) ? vendorUrl : string.Empty;
                    curSessionURL = SessionOrderURLs.TryGetValue(vendorURLKey, out var sessionUrl) ? sessionUrl : string.Empty;
                }
                LoadOrdersGrid();
            }
            else
            {
                curVendorURL = string.Empty;
                curSessionURL = string.Empty;
            }
        }

        /// <summary>
        /// Order endpoints by URL key, read into curVendorURL. The same four keys are used by
        /// SessionOrderURLs, DownloadAcksURLs and DownloadInvoiceURLs.
        /// </summary>
        private static readonly Dictionary<string, string> VendorOrderURLs = new Dictionary<string, string>()
        {
            ["HON"] = "https://honreadyapps.hon.com/corpstds/autoload/receiveordersXML.asp",
            ["Allsteel"] = "https://apps.allsteelsynergy.com/corpstds/autoLoad/receiveordersXML.asp",
            ["Gunlocke"] = "https://apps.gunlockeadvantage.com/corpstds/autoload/receiveordersXML.asp",
            ["Allsteel-APG"] = "https://apps.allsteelsynergy.com/corpstds/autoLoad/receiveordersXML.asp"
        };

        private static readonly Dictionary<string, string> VendorTestOrderURLs = new Dictionary<string, string>()
        {
            ["HON"] = "https://qa-honreadyapps.hon.com/corpstds/autoload/receiveordersxml.asp",
            ["Allsteel"] = "https://qa-apps.allsteelsynergy.com/corpstds/autoload/receiveordersxml.asp",
            ["Gunlocke"] = "https://testcpq-gunlockeadvantage.honi.com/CPQGUNSalesPortal81/Dashboard/Dashboard.aspx",
            ["Allsteel-APG"] = "https://qa-apps.allsteelsynergy.com/corpstds/autoload/receiveordersxml.asp"
        };

        private static readonly Dictionary<string, string> SessionOrderURLs = new Dictionary<string, string>()
        {
            ["HON"] = "https://honreadyapps.hon.com/corpstds/setupsession.asp?login=@Login&password=@Password&jumpto=processorders&skin=HON",
            ["Allsteel"] = "https://apps.allsteelsynergy.com/corpstds/setupsession.asp?login=@Login&password=@Password&jumpto=processorders&skin=Allsteel",
            ["Gunlocke"] = "https://apps.gunlockeadvantage.com/corpstds/setupsession.asp?login=@Login&password=@Password&jumpto=processorders&skin=Gunlocke",
            ["Allsteel-APG"] = "https://apps.allsteelsynergy.com/corpstds/setupsession.asp?login=@Login&password=@Password&jumpto=processorders&skin=Allsteel"
        };

        /// <summary>
        /// Acknowledgment endpoints. They are looked up by the download manufacturer's
        /// OFDAEnterpriseName as it is, with no alias mapping, so only enterprise names that equal
        /// a key get a URL.
        /// </summary>
        private static readonly Dictionary<string, string> DownloadAcksURLs = new Dictionary<string, string>()
        {
            ["HON"] = "https://honreadyapps.hon.com/corpstds/autoacknowledge/sendacknowledgements.asp",
            ["Allsteel"] = "https://apps.allsteelsynergy.com/corpstds/autoacknowledge/sendacknowledgements.asp",
            ["Gunlocke"] = "https://apps.gunlockeadvantage.com/corpstds/autoacknowledge/sendacknowledgements.asp",
            ["Allsteel-APG"] = "https://apps.allsteelsynergy.com/corpstds/autoacknowledge/sendacknowledgements.asp"
        };

        /// <summary>
        /// Invoice endpoints, looked up the same way as DownloadAcksURLs.
        /// </summary>
        private static readonly Dictionary<string, string> DownloadInvoiceURLs = new Dictionary<string, string>()
        {
            ["HON"] = "https://honreadyapps.hon.com/corpstds/autoinvoice/sendinvoices.asp",
            ["Allsteel"] = "https://apps.allsteelsynergy.com/corpstds/autoinvoice/sendinvoices.asp",
            ["Gunlocke"] = "https://apps.gunlockeadvantage.com/corpstds/autoinvoice/sendinvoices.asp",
            ["Allsteel-APG"] = "https://apps.allsteelsynergy.com/corpstds/autoinvoice/sendinvoices.asp"
        };

        /// <summary>
        /// Set by cboOrderManufacturer_EditValueChanged and read by btnSendOrders_Click; empty when
        /// no order manufacturer is chosen or when its key has no entry.
        /// </summary>
        private string curVendorURL = "";
        private string curSessionURL = "";
        /// <summary>
        /// curAckURL and curInvoiceURL are set by cboDownloadManufacturer_EditValueChanged. An
        /// empty value makes PostXml throw, and the download methods catch that and show the
        /// message.
        /// </summary>
        private string curAckURL = "";
        private string curInvoiceURL = "";

        /// <summary>
        /// Request template for btnSendOrders_Click. During a send it is overwritten with the
        /// substituted text and reset from a copy after each post.
        /// </summary>
        private string orderXMLString = string.Empty;
        /// <summary>
        /// Both download methods append summary lines here, and btnDownload_Click shows them once
        /// and clears the text at the start of each download.
        /// </summary>
        private string downloadText = string.Empty;
        /// <summary>
        /// The four tables hold the summary of the last ProcessAcknowledgements run. Each is set to
        /// null when empty, so ctlMessageGrid only receives tables that have rows.
        /// </summary>
        private DataTable msgDataTable;
        private DataTable ProcessedPOsTable;
        private DataTable DiscrepancyTable;
        private DataTable OptionErrorsTable;
        private GridTemplate POsCTL;
        private GridTemplate DownloadsCTL;
        private GridTemplate OrderResultsCTL;
        /// <summary>
        /// PO used for the acknowledgment being processed. It is set directly when PONumber matches
        /// a PO; otherwise it is left to the ctlChoosePOForUpload dialog, which is given this
        /// control.
        /// </summary>
        public int POIDToUse;
        /// <summary>
        /// Filled by GetOFDAUserPass. The value is never null after construction and is blank when
        /// the user has no CALBENEX login.
        /// </summary>
        private string OFDAUsername;
        private string OFDAPassword;

        /// <summary>
        /// Binds POsGrid to the HNIPOsView rows for the chosen manufacturer that were created after
        /// a fixed cutoff date, then fills the lookup editors and makes the OFDA columns editable.
        /// Enterprise names ending in " Testing" fall into the same branch as the plain name. A
        /// name that matches no case keeps the previous DataSource, and the rest of the method
        /// still runs against it.
        /// </summary>
        public void LoadOrdersGrid()
        {
            string vendorName = (cboOrderManufacturer.EditValue as EMCompany).OFDAEnterpriseName ?? "";
            switch (vendorName)
            {
                case "HON Testing":
                case "HON":
                case "Allsteel Testing":
                case "Allsteel":
                case "ASI":
                case "Gunlocke Testing":
                case "Gunlocke":
                case "GUN":
                case "Allsteel-APG Testing":
                case "Allsteel-APG":
                case "ASI - APG":
                    {
                        // The enterprise name itself is used as a LIKE pattern, so a name "AB"
                        // also matches rows whose name only contains it, such as "AB - CD".
                        POsGrid.DataSource = subs.CreateDataTable(@"Select * from HNIPOsView where (OFDAEnterpriseName like '%" + vendorName + @"%') and createdate > '11/30/2014'");
                        break;
                    }

                case "Maxon Testing":
                case "Maxon":
                case "MAX":
                    {
                        // This branch and the next match a fixed word in either Vendor or
                        // OFDAEnterpriseName instead of the selected name, so all of their aliases
                        // list the same POs.
                        POsGrid.DataSource = subs.CreateDataTable(@"Select * from HNIPOsView where (Vendor like '%Maxon%' OR OFDAEnterpriseName like'%Maxon%') and createdate > '11/30/2014'");
                        break;
                    }

                case "Paoli Testing":
                case "Paoli":
                    {
                        POsGrid.DataSource = subs.CreateDataTable(@"Select * from HNIPOsView where (Vendor like '%Paoli%' OR OFDAEnterpriseName like '%Paoli%') and createdate > '11/30/2014'");
                        break;
                    }
            }

            POsCTL.GridName = "CALBENEX Grid";
            // RecordType is set on the GridTemplate before LoadOFDAStuff, which reads CompanyID
            // from the newly bound rows.
            POsCTL.RecordType = DragRecordType.OFDA;
            LoadOFDAStuff();
            // The OFDA columns are opened for editing only when a manufacturer is chosen. Their
            // edits reach POsGrid_AfterCellUpdate only while the user is in edit mode, and the
            // combos supply the lists that LoadOFDAStuff just filled.
            if (!string.IsNullOrEmpty(cboOrderManufacturer.Text))
            {
                POsGrid.DisplayLayout.Bands[0].Columns["OFDABillAccount"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDABillAccount"].CellClickAction = CellClickAction.Edit;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDABillAccount"].EditorComponent = grdBillAccount;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDAShipAccount"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDAShipAccount"].CellClickAction = CellClickAction.Edit;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDAShipAccount"].EditorComponent = grdShipAccount;
                POsGrid.DisplayLayout.Bands[0].Columns["ContractName"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                POsGrid.DisplayLayout.Bands[0].Columns["ContractName"].CellClickAction = CellClickAction.Edit;
                POsGrid.DisplayLayout.Bands[0].Columns["ContractName"].EditorComponent = grdContractType;
                POsGrid.DisplayLayout.Bands[0].Columns["BillName"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                POsGrid.DisplayLayout.Bands[0].Columns["BillName"].CellClickAction = CellClickAction.Edit;
                POsGrid.DisplayLayout.Bands[0].Columns["BillName"].EditorComponent = grdBillType;
                POsGrid.DisplayLayout.Bands[0].Columns["TransactionName"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                POsGrid.DisplayLayout.Bands[0].Columns["TransactionName"].CellClickAction = CellClickAction.Edit;
                POsGrid.DisplayLayout.Bands[0].Columns["TransactionName"].EditorComponent = grdTransactionType;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDADealerOrderContact"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDADealerOrderContact"].CellClickAction = CellClickAction.Edit;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDADealerOrderContact"].EditorComponent = grdDealerContact;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDADeliveryApptContactID"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDADeliveryApptContactID"].CellClickAction = CellClickAction.Edit;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDADeliveryApptContactID"].EditorComponent = grdDeliveryApptContact;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDADeliverySiteContactID"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDADeliverySiteContactID"].CellClickAction = CellClickAction.Edit;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDADeliverySiteContactID"].EditorComponent = grdDeliverySiteContact;
                POsGrid.DisplayLayout.Bands[0].Columns["OrderName"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                POsGrid.DisplayLayout.Bands[0].Columns["OrderName"].CellClickAction = CellClickAction.Edit;
                POsGrid.DisplayLayout.Bands[0].Columns["OrderName"].EditorComponent = grdOrderType;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDADeliveryRequest"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDADeliveryRequest"].CellClickAction = CellClickAction.Edit;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDADeliveryRequest"].EditorComponent = grdDeliveryReqType;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDADeliveryDate"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDADeliveryDate"].CellClickAction = CellClickAction.Edit;
                POsGrid.DisplayLayout.Bands[0].Columns["IssuedToVendorOn"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                POsGrid.DisplayLayout.Bands[0].Columns["IssuedToVendorOn"].CellClickAction = CellClickAction.Edit;
                POsGrid.DisplayLayout.Bands[0].Columns["DropShip"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                POsGrid.DisplayLayout.Bands[0].Columns["DropShip"].CellClickAction = CellClickAction.Edit;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDABidNumber"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDABidNumber"].CellClickAction = CellClickAction.Edit;
                // The bid number is limited to six digits by both MaxLength and a numeric mask,
                // e.g. "123456" is accepted, while a seventh digit or a letter is refused.
                POsGrid.DisplayLayout.Bands[0].Columns["OFDABidNumber"].MaxLength = 6;
                POsGrid.DisplayLayout.Bands[0].Columns["OFDABidNumber"].MaskInput = "nnnnnn";
            }
        }

        /// <summary>
        /// Refills six lookup editors from the vendor tables for the CompanyID of the first grid
        /// row, so every row in POsGrid is taken to belong to one vendor. Each item uses the code
        /// column as value and "name - code" as display text, e.g. account name "Main" with number
        /// "12345" gives value "12345" shown as "Main - 12345". With no rows, or a CompanyID of 0,
        /// the lists stay empty and a message is shown.
        /// </summary>
        public void LoadOFDAStuff()
        {
            // Clearing grdShipAccount also removes the three suffix items that the designer put
            // there, so afterwards only CALBENEXShipTo rows are offered.
            grdBillAccount.Items.Clear();
            grdBillType.Items.Clear();
            grdContractType.Items.Clear();
            grdTransactionType.Items.Clear();
            grdOrderType.Items.Clear();
            grdShipAccount.Items.Clear();
            var vendorID = 0;
            if (POsGrid.Rows.Count > 0)
                vendorID = Conversions.ToInteger(POsGrid.Rows[0].Cells["CompanyID"].Value);

            if (vendorID > 0)
            {
                // One connection and one command serve all six queries. Each reader is closed
                // before the next ExecuteReader, because a connection without MARS allows only one
                // open reader.
                var cn = new SqlConnection(Functions.ADONet);
                var cm = new SqlCommand("", cn);
                cn.Open();

                cm.CommandText = "Select * from OFDAAccounts where vendorid = " + vendorID;
                SqlDataReader dr = cm.ExecuteReader();
                while (dr.Read())
                    grdBillAccount.Items.Add(dr["OFDAAccountNum"], Conversions.ToString(dr["OFDAAccountName"] + " - " + dr["OFDAAccountNum"]));
                dr.Close();

                cm.CommandText = "Select * from CALBENEXShipTo where vendorid = " + vendorID;
                dr = cm.ExecuteReader();
                while (dr.Read())
                    grdShipAccount.Items.Add(dr["Suffix"], Conversions.ToString(dr["DisplayText"] + " - " + dr["Suffix"]));
                dr.Close();

                cm.CommandText = "Select * from OFDAContracts where vendorid = " + vendorID;
                dr = cm.ExecuteReader();
                while (dr.Read())
                    grdContractType.Items.Add(dr["OFDAContractNum"], Conversions.ToString(dr["OFDAContractType"] + " - " + dr["OFDAContractNum"]));
                dr.Close();

                cm.CommandText = "Select * from OFDABillTypes where vendorid = " + vendorID;
                dr = cm.ExecuteReader();
                while (dr.Read())
                    grdBillType.Items.Add(dr["OFDABillType"], Conversions.ToString(dr["OFDABillTypeName"] + " - " + dr["OFDABillType"]));
                dr.Close();

                cm.CommandText = "Select * from OFDATransactionTypes where vendorid = " + vendorID;
                dr = cm.ExecuteReader();
                while (dr.Read())
                    grdTransactionType.Items.Add(dr["OFDATransactionCode"], Conversions.ToString(dr["OFDATransactionCodeName"] + " - " + dr["OFDATransactionCode"]));
                dr.Close();

                cm.CommandText = "Select * from OFDAOrderTypes where vendorid = " + vendorID;
                dr = cm.ExecuteReader();
                while (dr.Read())
                    grdOrderType.Items.Add(dr["OFDAOrderType"], Conversions.ToString(dr["OFDAOrderTypeName"] + " - " + dr["OFDAOrderType"]));
                dr.Close();

                cn.Close();
            }
            else
            {
                Interaction.MsgBox("The Manufacturer you have selected has not been setup in e-manage or there are no active POs to be sent. Please contact support for further assistance.");
            }
        }

        /// <summary>
        /// Lists saved XML that is still unprocessed for the download manufacturer: rows with no
        /// ProcessedDate whose VendorID equals either the company ID or its enterprise name, and
        /// whose XMLType is still Acknowledgment or Invoice. Processing or marking a row changes
        /// its XMLType, which drops it from this list on the next reload. DirectBill is the only
        /// editable column.
        /// </summary>
        public void LoadSavedXMLAcksNew()
        {
            // Single quotes in the enterprise name are doubled before it goes into the SQL
            // literal, e.g. A'B becomes A''B.
            DownloadsGrid.DataSource = subs.CreateDataTable($"Select * from SavedOFDAXMLView where Processeddate is null and (VendorID = '{(cboDownloadManufacturer.EditValue as EMCompany).ID}' OR VendorID = '{(cboDownloadManufacturer.EditValue as EMCompany).OFDAEnterpriseName?.Replace("'", "''")}') and XMLType IN ('Acknowledgment', 'Invoice')");
            DownloadsCTL.GridName = "CALBENEX Acknowledgments";
            DownloadsGrid.DisplayLayout.Bands[0].Columns["DirectBill"].CellActivation = Activation.AllowEdit;
            DownloadsGrid.DisplayLayout.Bands[0].Columns["DirectBill"].CellClickAction = CellClickAction.Edit;
        }

        /// <summary>
        /// Runs the acknowledgment download and then the invoice download, each only if its box is
        /// checked, and shows the progress panel with a separate caption for each. Both downloads
        /// catch their own errors, so this handler always reaches the summary box and the grid
        /// reload; a failed download only adds no line. With both boxes checked, 3 acknowledgments
        /// and no invoices, the box shows "3 Acknowledgements Downloaded" and "0 Invoices
        /// Downloaded" on separate lines.
        /// </summary>
        private async void btnDownload_Click(object sender, EventArgs e)
        {
            downloadText = "";
            if (chkDownloadAcks.Checked)
            {
                progressPanelDownloads.Caption = "Downloading Acknowledgements";
                progressPanelDownloads.Visible = true;
                await DownlaodAcks();
                progressPanelDownloads.Visible = false;
            }

            if (chkDownloadInvoices.Checked)
            {
                progressPanelDownloads.Caption = "Downloading Invoices";
                progressPanelDownloads.Visible = true;
                await DownloadInvoices();
                progressPanelDownloads.Visible = false;
            }

            XtraMessageBox.Show(downloadText, "Download Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            LoadSavedXMLAcksNew();
        }

        /// <summary>
        /// Posts a login request to curAckURL and takes the ofdaxml text of the first message row.
        /// It splits that text into separate XML documents and stores each as a SavedOFDAXML row of
        /// type Acknowledgment, also writing a copy to disk. Rows are only added to the context
        /// inside the loop and saved together at the end, so a parse error in any fragment aborts
        /// the whole batch with nothing stored, while files already written stay on disk.
        /// </summary>
        private async Task DownlaodAcks()
        {

            try
            {
                int ackUpdate = 0;
                // The @Login and @Password tokens are replaced in the next branch; Replace changes
                // every occurrence.
                string xmlAckRequest = @"<?xml version=""1.0""  encoding=""utf-8""?><autoacknowledgerequest><message><login>@Login</login><password>@Password</password></message></autoacknowledgerequest>";
                // When the manufacturer's display text contains "Testing", fixed credentials
                // written in this method are sent instead of the user's.
                if (cboDownloadManufacturer.Text.Contains("Testing"))
                {
                    xmlAckRequest = xmlAckRequest.Replace("@Password", "TEST_PASSWORD_PLACEHOLDER").Replace("@Login", "test.login@dealer.example");
                }
                else
                {
                    xmlAckRequest = xmlAckRequest.Replace("@Password", OFDAPassword).Replace("@Login", OFDAUsername);
                }

                DataSet ds = PostXml(curAckURL, xmlAckRequest);

                if (ds == null)
                {
                    XtraMessageBox.Show("Error occurred while retrieving Acknowledgements from CALBENEX Web Services.");
                    return;
                }

                var dt = ds.Tables["message"];
                // A missing message table, a table with no rows or one without an ofdaxml column
                // all count as an empty download rather than an error.
                if (dt == null || dt.Rows.Count == 0 || !dt.Columns.Contains("ofdaxml"))
                {
                    downloadText += Environment.NewLine + "0 Acknowledgements Downloaded";
                    return;
                }

                string xmlData = dt.Rows[0]["ofdaxml"].ToString();
                // Splitting on the start of the XML declaration puts the text before the first
                // declaration at index 0, which the loop skips, followed by one piece per document
                // without its declaration. E.g. '<?xml version="1.0"?><A/><?xml
                // version="1.0"?><B/>' splits into '', '?><A/>' and '?><B/>', and each piece gets
                // its prefix back below.
                string[] xmlFragments = xmlData.Split(new[] { "<?xml version=\"1.0\"" }, StringSplitOptions.None);

                using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    for (int i = 1; i < xmlFragments.Length; i++)
                    {
                        string fragment = xmlFragments[i];
                        // Whitespace between two declarations gives a blank piece, which is
                        // skipped instead of being passed to LoadXml.
                        if (string.IsNullOrWhiteSpace(fragment))
                        {
                            continue;
                        }

                        string fullXml = "<?xml version=\"1.0\"" + fragment;
                        var xDoc = new XmlDocument();
                        // LoadXml throws on a malformed fragment; the outer catch then reports the
                        // error, and nothing from this batch is saved.
                        xDoc.LoadXml(fullXml);

                        // Save each fragment to a unique file
                        string folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "emanage\\HONXMLs");
                        // CreateDirectory returns without error when the folder already exists, so
                        // calling it for each fragment costs only a check.
                        Directory.CreateDirectory(folderPath);
                        // A new Guid in each file name keeps copies from overwriting each other.
                        string uniqueFileName = Path.Combine(folderPath, "CALBENEXAcknowledgement" + Guid.NewGuid().ToString() + ".xml");
                        xDoc.Save(uniqueFileName);

                        string poNum = string.Empty;
                        string ackNum = string.Empty;
                        // Scans the children of every Header element. If several headers carry
                        // PONumber or AcknowledgmentNumber, the last value read wins, and a
                        // missing element leaves its value empty.
                        XmlNodeList headerNodes = xDoc.GetElementsByTagName("Header");
                        foreach (XmlNode header in headerNodes)
                        {
                            foreach (XmlNode child in header.ChildNodes)
                            {
                                if (child.Name == "PONumber")
                                {
                                    poNum = child.InnerText.Trim();
                                }
                                else if (child.Name == "AcknowledgmentNumber")
                                {
                                    ackNum = child.InnerText.Trim();
                                }
                            }
                        }

                        // VendorId is stored as the company ID text, the form matched by the first
                        // VendorID test in LoadSavedXMLAcksNew.
                        var savedXml = new SavedOfdaxml
                        {
                            VendorId = (cboDownloadManufacturer.EditValue as EMCompany).ID.ToString(),
                            Xmltype = "Acknowledgment",
                            Xmlstring = fullXml,
                            UserId = context.CurrentUserID,
                            Ponumber = poNum,
                            AcknowledgmentNumber = ackNum,
                        };
                        await context.SavedOfdaxml.AddAsync(savedXml);
                        ackUpdate++;
                    }

                    await context.SaveChangesAsync();
                }

                downloadText += $"{Environment.NewLine}{ackUpdate} Acknowledgements Downloaded";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured: " + ex.Message, "Error Downloading", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as DownlaodAcks, using curInvoiceURL and type Invoice, and reading the invoice
        /// number from each header as well.
        /// </summary>
        private async Task DownloadInvoices()
        {
            try
            {
                int invUpdate = 0;
                string xmlInvoiceRequest = @"<?xml version=""1.0"" encoding=""utf-8""?><autoinvoicerequest><message><login>@Login</login><password>@Password</password></message></autoinvoicerequest>";
                if (cboDownloadManufacturer.Text.Contains("Testing"))
                {
                    xmlInvoiceRequest = xmlInvoiceRequest.Replace("@Password", "TEST_PASSWORD_PLACEHOLDER").Replace("@Login", "test.login@dealer.example");
                }
                else
                {
                    xmlInvoiceRequest = xmlInvoiceRequest.Replace("@Password", OFDAPassword).Replace("@Login", OFDAUsername);
                }

                DataSet ds = PostXml(curInvoiceURL, xmlInvoiceRequest);

                if (ds == null)
                {
                    XtraMessageBox.Show("Error occurred while retrieving XML from CALBENEX Web Services.");
                    return;
                }

                var dt = ds.Tables["message"];
                if (dt == null || dt.Rows.Count == 0 || !dt.Columns.Contains("ofdaxml"))
                {
                    downloadText += Environment.NewLine + "0 Invoices Downloaded";
                    return;
                }

                string xmlData = dt.Rows[0]["ofdaxml"].ToString();
                string[] xmlFragments = xmlData.Split(new[] { "<?xml version=\"1.0\"" }, StringSplitOptions.None);

                using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    for (int i = 1; i < xmlFragments.Length; i++)
                    {
                        string fragment = xmlFragments[i];
                        if (string.IsNullOrWhiteSpace(fragment))
                        {
                            continue;
                        }

                        string fullXml = "<?xml version=\"1.0\"" + fragment;
                        var xDoc = new XmlDocument();
                        xDoc.LoadXml(fullXml);

                        // Save each fragment to a unique file
                        string folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "emanage\\HONXMLs");
                        Directory.CreateDirectory(folderPath);
                        string uniqueFileName = Path.Combine(folderPath, "CALBENEXInvoice" + Guid.NewGuid().ToString() + ".xml");
                        xDoc.Save(uniqueFileName);

                        string poNum = string.Empty;
                        string ackNum = string.Empty;
                        string invNum = string.Empty;
                        // Same header scan as for acknowledgments, plus InvoiceNumber with its
                        // last four characters dropped when it is longer than four, e.g.
                        // "12345678" is stored as "1234", while "1234" is kept whole.
                        XmlNodeList headerNodes = xDoc.GetElementsByTagName("Header");
                        foreach (XmlNode header in headerNodes)
                        {
                            foreach (XmlNode child in header.ChildNodes)
                            {
                                if (child.Name == "PONumber")
                                {
                                    poNum = child.InnerText.Trim();
                                }
                                else if (child.Name == "AcknowledgmentNumber")
                                {
                                    ackNum = child.InnerText.Trim();
                                }
                                else if (child.Name == "InvoiceNumber")
                                    invNum = child.InnerText.Length > 4 ? child.InnerText.Substring(0, child.InnerText.Length - 4) : child.InnerText;
                            }
                        }

                        // ProcessInvoices needs both the InvoiceNumber and the
                        // AcknowledgmentNumber stored here before it hands a row on.
                        var savedXml = new SavedOfdaxml
                        {
                            VendorId = (cboDownloadManufacturer.EditValue as EMCompany).ID.ToString(),
                            Xmltype = "Invoice",
                            Xmlstring = fullXml,
                            UserId = context.CurrentUserID,
                            Ponumber = poNum,
                            AcknowledgmentNumber = ackNum,
                            InvoiceNumber = invNum
                        };
                        await context.SavedOfdaxml.AddAsync(savedXml);
                        invUpdate++;
                    }
                    await context.SaveChangesAsync();
                }

                downloadText += $"{Environment.NewLine}{invUpdate} Invoices Downloaded";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured: " + ex.Message, "Error Downloading", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads CALBENEXLogin and CALBENEXPass for the current user into the two fields, opening
        /// and closing its own connection. Both fields are reset to "" first, so a missing Users
        /// row leaves blank strings rather than null.
        /// </summary>
        public void GetOFDAUserPass()
        {
            OFDAUsername = "";
            OFDAPassword = "";
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);
            cn.Open();

            cm.CommandText = "Select CALBENEXLogin, CALBENEXPass from Users where userid = " + em7User.CurrentUser.UserID.ToString();
            SqlDataReader dr;
            if (Operators.CompareString(cm.CommandText, "", false) > 0)
            {
                dr = cm.ExecuteReader();
                if (dr.Read())
                {
                    // Appending "" turns a DBNull column into "", because DBNull's string form is
                    // empty.
                    OFDAUsername = Conversions.ToString(dr[0] + "");
                    OFDAPassword = Conversions.ToString(dr[1] + "");
                }

                dr.Close();
            }

            cn.Close();
        }

        /// <summary>
        /// AfterCellUpdate is subscribed only while a cell is in edit mode, so values changed by
        /// binding or by code outside editing never reach POsGrid_AfterCellUpdate.
        /// </summary>
        private void POsGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            POsGrid.AfterCellUpdate += POsGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Unsubscribing on exit means the next change made outside editing is not written back.
        /// </summary>
        private void POsGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            POsGrid.AfterCellUpdate -= POsGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Writes one edited POsGrid cell to the matching ProjectPurchaseOrders column for the
        /// row's POID. DBNull writes SQL NULL for every handled column except DropShip. A column
        /// key with no case only opens and closes the connection.
        /// </summary>
        private void POsGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);
            // POID is bound once before the switch; each case adds @Value only when it has a value
            // to write.
            cm.Parameters.AddWithValue("@POID", e.Cell.Row.Cells["POID"].Value);
            cn.Open();
            switch (e.Cell.Column.Key ?? "")
            {
                case "OFDABillAccount":
                    {
                        // Bill accounts are stored with "000" appended, e.g. "12345" becomes
                        // "12345000".
                        if (e.Cell.Value is not DBNull)
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set OFDABillAccount = @Value where POID = @POID";
                            cm.Parameters.AddWithValue("@Value", Conversions.ToString(e.Cell.Value) + "000");
                        }
                        else
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set OFDABillAccount = Null where POID = @POID";
                        }

                        cm.ExecuteNonQuery();
                        break;
                    }

                case "DropShip":
                    {
                        if (e.Cell.Value is not DBNull)
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set DropShip = @Value where POID = @POID";
                            cm.Parameters.AddWithValue("@Value", e.Cell.Value ?? string.Empty);
                        }

                        cm.ExecuteNonQuery();
                        break;
                    }

                case "OFDAShipAccount":
                    {
                        if (e.Cell.Value is not DBNull)
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set OFDAShipAccount = @Value where POID = @POID";
                            // VB comparison turns a numeric string into a number here, so the
                            // "000" suffix counts as equal to 0 and stores the bill account alone.
                            // Any other suffix is appended to it, e.g. bill account "12345" with
                            // suffix "001" stores "12345001".
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 0, false)))
                            {
                                cm.Parameters.AddWithValue("@Value", Convert.ToString(e.Cell.Row.Cells["OFDABillAccount"].Value));
                            }
                            else
                            {
                                cm.Parameters.AddWithValue("@Value", Conversions.ToString(Operators.ConcatenateObject(e.Cell.Row.Cells["OFDABillAccount"].Value, e.Cell.Value)));
                            }
                        }
                        else
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set OFDAShipAccount = Null where POID = @POID";
                        }

                        cm.ExecuteNonQuery();
                        break;
                    }

                case "ContractName":
                    {
                        if (e.Cell.Value is not DBNull)
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set ContractName = @Value where POID = @POID";
                            cm.Parameters.AddWithValue("@Value", e.Cell.Value ?? string.Empty);
                        }
                        else
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set ContractName = Null where POID = @POID";
                        }

                        cm.ExecuteNonQuery();
                        break;
                    }

                case "OrderName":
                    {
                        if (e.Cell.Value is not DBNull)
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set OrderName = @Value where POID = @POID";
                            cm.Parameters.AddWithValue("@Value", e.Cell.Value ?? string.Empty);
                        }
                        else
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set OrderName = Null where POID = @POID";
                        }

                        cm.ExecuteNonQuery();
                        break;
                    }

                case "BillName":
                    {
                        if (e.Cell.Value is not DBNull)
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set BillName = @Value where POID = @POID";
                            cm.Parameters.AddWithValue("@Value", e.Cell.Value ?? string.Empty);
                        }
                        else
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set BillName = Null where POID = @POID";
                        }

                        cm.ExecuteNonQuery();
                        break;
                    }

                case "TransactionName":
                    {
                        if (e.Cell.Value is not DBNull)
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set TransactionName = @Value where POID = @POID";
                            cm.Parameters.AddWithValue("@Value", e.Cell.Value ?? string.Empty);
                        }
                        else
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set TransactionName = Null where POID = @POID";
                        }

                        cm.ExecuteNonQuery();
                        break;
                    }

                case "OFDADeliveryRequest":
                    {
                        if (e.Cell.Value is not DBNull)
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set OFDADeliveryRequest = @Value where POID = @POID";
                            cm.Parameters.AddWithValue("@Value", e.Cell.Value ?? string.Empty);
                        }
                        else
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set OFDADeliveryRequest = Null where POID = @POID";
                        }

                        cm.ExecuteNonQuery();
                        break;
                    }

                case "OFDADeliveryDate":
                    {
                        if (e.Cell.Value is not DBNull)
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set OFDADeliveryDate = @Value where POID = @POID";
                            cm.Parameters.AddWithValue("@Value", e.Cell.Value ?? string.Empty);
                        }
                        else
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set OFDADeliveryDate = Null where POID = @POID";
                        }

                        cm.ExecuteNonQuery();
                        break;
                    }

                case "IssuedToVendorOn":
                    {
                        if (e.Cell.Value is not DBNull)
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set IssuedToVendorOn = @Value where POID = @POID";
                            cm.Parameters.AddWithValue("@Value", e.Cell.Value ?? string.Empty);
                        }
                        else
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set IssuedToVendorOn = Null where POID = @POID";
                        }

                        cm.ExecuteNonQuery();
                        break;
                    }

                case "OFDABidNumber":
                    {
                        // Unlike the other columns, both null and DBNull clear the bid number.
                        if (e.Cell.Value is not null and not DBNull)
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set OFDABidNumber = @Value where POID = @POID";
                            cm.Parameters.AddWithValue("@Value", Conversions.ToString(e.Cell.Value));
                        }
                        else
                        {
                            cm.CommandText = "Update ProjectPurchaseOrders set OFDABidNumber = Null where POID = @POID";
                        }

                        cm.ExecuteNonQuery();
                        break;
                    }
            }

            cn.Close();
        }

        /// <summary>
        /// Saves DirectBill for one SavedOFDAXML row as soon as the cell changes, storing null as
        /// DBNull. ProcessAcknowledgements later reads this flag from the grid row to decide line
        /// prices.
        /// </summary>
        private void AcksGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "DirectBill")
            {
                var cmd = new SqlCommand();
                cmd.CommandText = "Update SavedOfDAXML set DirectBill = @DirectBill where OfDAXMLID = @OFDAXMLID";
                cmd.Parameters.AddWithValue("@DirectBill", e.Cell.Value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@OFDAXMLID", e.Cell.Row.Cells["OFDAXMLID"].Value);
                subs.PerformUpdateQry(cmd);
            }
        }

        /// <summary>
        /// Opens the order settings window for a double-clicked data row only when exactly one row
        /// is selected and every item on the PO has codes. Two checks run in order: the row's
        /// MissingMFGCodeItemCount must be 0, and then the number of PO items with a non-empty
        /// Mfgcode must equal the number of all items, e.g. 5 items with only 4 codes blocks the
        /// window.
        /// </summary>
        private void POsGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (POsGrid.Selected.Rows.Count == 1)
            {
                if (e.Row.IsDataRow)
                {
                    if (Convert.ToInt32(e.Row.Cells["MissingMFGCodeItemCount"].Value) == 0)
                    {
                        using var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                        var allItemsCount = context.ProjectPurchaseOrderItems.Count(x => x.Poid == Conversions.ToInteger(e.Row.Cells["POID"].Value));
                        var configItemsCount = context.ProjectPurchaseOrderItems.Count(x => x.Poid == Conversions.ToInteger(e.Row.Cells["POID"].Value) && !string.IsNullOrEmpty(x.Mfgcode));
                        if (allItemsCount != configItemsCount)
                        {
                            XtraMessageBox.Show("Not all PO items are configured properly. This can be caused by the Assigned CAT Code for the Item not having a correct entry in the corporate division for this project. Please contact your internal Administrator to configure your CAT Codes.",
                                            "Incorrectly Configured Parts", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        var row = e.Row;
                        var ofdaSetting = new HNIOFDAOrderSettings(ref row, this);
                        subs.AddDXToolWindow(ofdaSetting, "Set OFDA Order Settings");
                    }
                    else
                    {
                        XtraMessageBox.Show("There are items on this PO that do not have a valid CAT Code. This needs to be corrected before you can set the OFDA values.", "Invalid CAT Codes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Order matters: ProcessAcknowledgements ends by updating the XMLType of every selected
        /// row and reloading DownloadsGrid, and only after that does ProcessInvoices read the
        /// grid's selection as it then stands.
        /// </summary>
        private async void btnProcessDownloads_Click(object sender, EventArgs e)
        {
            ProcessAcknowledgements();
            await ProcessInvoices();
            LoadSavedXMLAcksNew();
        }

        /// <summary>
        /// For each selected acknowledgment row it finds a PO and matches every line item to a PO
        /// item, staging matches in ProjectAcknowledgmentsXMLImportItems. It then turns the staged
        /// rows into acknowledgment headers and item quantities and uploads the XML as a project
        /// document. Afterwards it builds up to four summary tables from the POID and header ID
        /// lists and shows them. Errors while matching a line or creating a header are swallowed,
        /// so those lines or headers are skipped without notice.
        /// </summary>
        private void ProcessAcknowledgements()
        {
            // Summary tables from a previous run are dropped first, so the summary shown later
            // covers only this run.
            if (msgDataTable is not null)
            {
                msgDataTable.Clear();
                msgDataTable = null;
            }

            if (ProcessedPOsTable is not null)
            {
                ProcessedPOsTable.Clear();
                ProcessedPOsTable = null;
            }

            if (DiscrepancyTable is not null)
            {
                DiscrepancyTable.Clear();
                DiscrepancyTable = null;
            }

            if (OptionErrorsTable is not null)
            {
                OptionErrorsTable.Clear();
                OptionErrorsTable = null;
            }

            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);
            cn.Open();

            // A second connection is needed because cm's connection holds an open SqlDataReader
            // while the headers are inserted, and without MARS one connection cannot run another
            // command while a reader is open.
            var cnn = new SqlConnection(Functions.ADONet);
            var cmm = new SqlCommand("", cnn);
            cnn.Open();

            int z;
            string partnum;
            int partqty;
            int ret;
            string opts;
            double price;
            string poackid;
            string ackOption;
            bool xmlOptions;
            string ackfinishdatenew;
            string poidlist;
            string aidlist;
            string mfgline;
            int tpartid;

            // poidlist and aidlist start as null; string concatenation treats null as empty, so
            // the first append gives e.g. "17,".
            ackOption = null;
            aidlist = null;
            ret = 0;
            poidlist = null;
            xmlOptions = false;
            foreach (UltraGridRow row in DownloadsGrid.Selected.Rows)
            {
                // Both spellings of the type are accepted. Rows of other types are skipped here
                // but are still updated at the end.
                if (row.Cells["XMLType"]?.Value?.ToString() is "Acknowledgment" or "Acknowledgement")
                {
                    var ack = row;
                    cm.CommandText = "Select XMLString from SavedOFDAXml where OFDAXMLID = @OFDAXMLID";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@OFDAXMLID", ack.Cells["OFDAXMLID"].Value);
                    string filenew = Conversions.ToString(cm.ExecuteScalar());
                    // The ofda: prefix is stripped from element tags so that the unqualified XPath
                    // paths below match.
                    string file = Conversions.ToString(filenew.Replace("<ofda:", "<").Replace("</ofda:", "</"));
                    var ackDoc = new XmlDocument();
                    poackid = Convert.ToString(ack.Cells["AcknowledgmentNumber"].Value);
                    ackDoc.LoadXml(file);
                    // A missing PlannedShipDate node or a date that cannot be parsed throws here,
                    // outside any catch, which ends the run for all remaining rows.
                    var ackfinishdate = Conversions.ToDate(ackDoc.SelectSingleNode("Envelope/Acknowledgment/Header/PlannedShipDate").InnerText);
                    cm.CommandText = "Select POID from ProjectPurchaseOrders where AssignedPO = @AssignedPO and deleted = 0";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@AssignedPO", Convert.ToString(ack.Cells["PONumber"].Value));

                    // ExecuteScalar returns null when no PO has this AssignedPO, and
                    // Conversions.ToInteger turns null into 0, which sends the row to the manual
                    // chooser.
                    int firstPOID = Conversions.ToInteger(cm.ExecuteScalar());
                    bool canSelect = firstPOID > 0;
                    if (canSelect)
                    {
                        POIDToUse = firstPOID;
                    }
                    else
                    {
                        // The chooser receives this control, through which it can reach POIDToUse;
                        // the block below runs only if POIDToUse is positive afterwards.
                        var ctlPO = new ctlChoosePOForUpload(null, null, Conversions.ToString(ack.Cells["PONumber"].Value), this, null, null);
                        subs.AddV7ToolWindowDialog(ctlPO, "No PO Matches Found. Manual Choice.");
                    }

                    if (POIDToUse > 0)
                    {
                        xmlOptions = false;
                        // If any BOM item on the PO has a VendorCommission above 0, xmlOptions is
                        // set and every line of this acknowledgment gets price 0.
                        cm.CommandText = "Select Count(BOMItemID) from ProjectBOMItems where BOMItemID in (Select BOMItemID from ProjectPurchaseOrderItems where POID = " + POIDToUse.ToString() + ") and VendorCommission > 0";
                        bool getBonus = Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cm.ExecuteScalar(), 0, false));
                        if (getBonus)
                        {
                            xmlOptions = true;
                        }

                        // This file is opened again by POID near the end of this block and
                        // uploaded as the project document. The path must stay identical in both
                        // places, and the "CALBENEX Process Acks" folder must already exist, because
                        // nothing here creates it.
                        ackDoc.Save(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\CALBENEX Process Acks\\" + POIDToUse.ToString() + ".xml");
                        var ACKDataSet = new DataSet();
                        ACKDataSet.ReadXml(new XmlTextReader(new StringReader(filenew)) { XmlResolver = null });

                        var poid = POIDToUse;
                        cm.CommandText = "Select ProjectID from ProjectPurchaseOrders where POID = " + poid.ToString() + " and deleted = 0";
                        var projectid = Conversions.ToInteger(cm.ExecuteScalar());

                        // Each processed POID is appended with a trailing comma. Two
                        // acknowledgments for the same PO add it twice, which the SQL IN list
                        // tolerates.
                        poidlist = poidlist + poid.ToString() + ",";

                        foreach (XmlNode xNode in ackDoc.SelectNodes("Envelope/Acknowledgment/OrderLineItem"))
                        {
                            ackOption = "";
                            string tempz = xNode.SelectSingleNode("LineItemNumber").InnerText;
                            z = string.IsNullOrEmpty(tempz) ? 0 : (int)Convert.ToInt16(tempz);

                            mfgline = xNode.SelectSingleNode("MfgLineItemNumber").InnerText;
                            partqty = Conversions.ToShort(xNode.SelectSingleNode("Quantity").InnerText);
                            // Price follows DirectBill: null or false keeps OrderDealerPrice
                            // unless xmlOptions is set, and true forces 0. E.g. DirectBill false,
                            // no commission items and a dealer price of 125.5 give a price of
                            // 125.5.
                            if (ack.Cells["DirectBill"].Value != DBNull.Value ? Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ack.Cells["DirectBill"].Value, false, false)) : true)
                            {
                                if (!xmlOptions)
                                {
                                    price = Conversions.ToDouble(xNode.SelectSingleNode("Price/OrderDealerPrice").InnerText);
                                }
                                else
                                {
                                    price = 0;
                                }
                            }
                            else
                            {
                                price = 0;
                            }

                            // Tag/Value, when present, is treated as phase text, and the part
                            // lookups then match a Phase prefix instead of the line number.
                            object tphase1 = xNode.SelectSingleNode("Tag/Value");
                            bool tphase = tphase1 is not null;
                            if (tphase)
                            {
                                string trydate = xNode.SelectSingleNode("Tag/Value").InnerText;
                                if ((trydate) is null)
                                {
                                    trydate = "";
                                }

                                ackfinishdatenew = trydate;
                            }
                            else
                            {
                                ackfinishdatenew = "";
                            }

                            // opts starts as the base part number and gains "." plus each option
                            // code that has no "$", and those codes are also staged in
                            // XMLOptionsFromAcknowledgment. E.g. number "AB12" with codes "C1",
                            // "$X" and "D2" gives opts "AB12.C1.D2" and ackOption "C1D2".
                            opts = xNode.SelectSingleNode("SpecItem/Number").InnerText;
                            partnum = xNode.SelectSingleNode("SpecItem/Number").InnerText;
                            foreach (XmlNode xNode2 in xNode.SelectNodes("SpecItem/Option"))
                            {
                                if (!xNode2.SelectSingleNode("Code").InnerText.Contains("$"))
                                {
                                    opts = opts + "." + xNode2.SelectSingleNode("Code").InnerText;
                                    ackOption = ackOption + xNode2.SelectSingleNode("Code").InnerText;
                                    cm.CommandText = "Insert XMLOptionsFromAcknowledgment(POID, LineNumber, OptionNumber) VALUES(@POID, @LineNumber, @OptionNumber)";
                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@POID", poid);
                                    cm.Parameters.AddWithValue("@LineNumber", z);
                                    cm.Parameters.AddWithValue("@OptionNumber", xNode2.SelectSingleNode("Code").InnerText);
                                    cm.ExecuteNonQuery();
                                }
                            }

                            // An empty code produces a doubled dot, which this collapses. The
                            // lookup strips all dots anyway, so "AB12.C1.D2" is compared as
                            // "AB12C1D2".
                            opts = opts.Replace("..", ".");
                            // Lines with a quantity of 0 or less are not matched, and their staged
                            // options are deleted.
                            if (partqty > 0)
                            {
                                try
                                {
                                    // First attempt: match the full part number with options
                                    // against FullPartNumberforXMLImportCALBENEX, by Phase prefix
                                    // when a phase is present and by line number otherwise.
                                    if (Operators.CompareString(ackfinishdatenew, "", false) > 0)
                                    {
                                        cm.CommandText = "Select ProjectPOItemID from FullPartNumberforXMLImportCALBENEX where POID = @POID and Phase like @Phase + '%' and replace(MFGPartNumber, '.', '') = @PartNumber";
                                    }
                                    else
                                    {
                                        cm.CommandText = "Select ProjectPOItemID from FullPartNumberforXMLImportCALBENEX where POID = @POID and LineNumber = @LineNumber and replace(MFGPartNumber, '.', '') = @PartNumber";
                                    }

                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@POID", poid);
                                    cm.Parameters.AddWithValue("@LineNumber", z);
                                    cm.Parameters.AddWithValue("@Phase", ackfinishdatenew);
                                    cm.Parameters.AddWithValue("@PartNumber", opts.Replace(".", ""));

                                    tpartid = Conversions.ToInteger(cm.ExecuteScalar());
                                    // A full match is staged only when the item's remaining
                                    // balance covers the acknowledged quantity, e.g. a balance of
                                    // 4 and a quantity of 5 stage nothing. Either way, the line's
                                    // staged options are deleted and ret becomes 1.
                                    if (tpartid > 0)
                                    {
                                        cm.CommandText = "Select isnull(Balance,0) from ackbalancesView where ProjectPOItemID = " + tpartid.ToString();
                                        bool balcheck = Conversions.ToBoolean(Operators.ConditionalCompareObjectGreaterEqual(cm.ExecuteScalar(), partqty, false));
                                        if (balcheck)
                                        {
                                            cm.CommandText = "Insert ProjectAcknowledgmentsXMLImportItems(AckNo, POID, ProjectPOItemID, AckQty, AckPrice, AckDate, UserID, Processed, OptionsError) VALUES(@AckNo, @POID, @ProjectPOItemID, @AckQty, @AckPrice, @AckDate, @UserID, 0, 0)";
                                            cm.Parameters.Clear();
                                            cm.Parameters.AddWithValue("@AckNo", poackid);
                                            cm.Parameters.AddWithValue("@POID", poid);
                                            cm.Parameters.AddWithValue("@ProjectPOItemID", tpartid);
                                            cm.Parameters.AddWithValue("@AckQty", partqty);
                                            cm.Parameters.AddWithValue("@AckPrice", price);
                                            cm.Parameters.AddWithValue("@AckDate", Conversions.ToString(ackfinishdate));
                                            cm.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                                            cm.ExecuteNonQuery();
                                        }

                                        cm.CommandText = "Delete from XMLOptionsFromAcknowledgment where POID = " + poid.ToString() + " and LineNumber = " + z.ToString();
                                        cm.ExecuteNonQuery();
                                        ret = 1;
                                    }
                                    else
                                    {
                                        // Fallback: match only the base part number and line
                                        // number in ProjectPurchaseOrderItems, adding the Phase
                                        // prefix when a phase is present.
                                        if (tpartid == 0)
                                        {
                                            if (Operators.CompareString(ackfinishdatenew, "", false) > 0)
                                            {
                                                cm.CommandText = "Select ProjectPOItemID from ProjectPurchaseOrderItems where POID = @POID and Phase like @Phase + '%' and MFGPartNumber = @PartNumber and LineNumber = @LineNumber";
                                            }
                                            else
                                            {
                                                cm.CommandText = "Select ProjectPOItemID from ProjectPurchaseOrderItems where POID = @POID and MFGPartNumber = @PartNumber and LineNumber = @LineNumber";
                                            }

                                            cm.Parameters.Clear();
                                            cm.Parameters.AddWithValue("@POID", poid);
                                            cm.Parameters.AddWithValue("@LineNumber", z);
                                            cm.Parameters.AddWithValue("@Phase", ackfinishdatenew);
                                            cm.Parameters.AddWithValue("@PartNumber", partnum);
                                            tpartid = Conversions.ToInteger(cm.ExecuteScalar());
                                            // If the phase-filtered lookup finds nothing for a
                                            // positive line number, it retries on part number and
                                            // line alone, reusing the parameters already bound.
                                            if (tpartid == 0 & z > 0)
                                            {
                                                cm.CommandText = "Select ProjectPOItemID from ProjectPurchaseOrderItems where POID = @POID and MFGPartNumber = @PartNumber and LineNumber = @LineNumber";
                                                tpartid = Conversions.ToInteger(cm.ExecuteScalar());
                                            }

                                            ret = 0;
                                            // A fallback match keeps the staged options and tags
                                            // them with the item ID; no match deletes them.
                                            if (tpartid > 0)
                                            {
                                                cm.CommandText = "Update XMLOptionsFromAcknowledgment set ProjectPOItemID = " + tpartid.ToString() + " where POID = " + poid.ToString() + " and LineNumber = " + z.ToString();
                                                cm.ExecuteNonQuery();
                                            }
                                            else
                                            {
                                                cm.CommandText = "Delete from XMLOptionsFromAcknowledgment where POID = " + poid.ToString() + " and LineNumber = " + z.ToString();
                                                cm.ExecuteNonQuery();
                                            }
                                        }

                                        // Fallback matches reach this insert with ret set to 0
                                        // just above, so they are staged with OptionsError 1,
                                        // OptsFromXML holding the concatenated option codes, and
                                        // the manufacturer line number.
                                        if (tpartid > 0)
                                        {
                                            cm.CommandText = "Select isnull(Balance,0) from ackbalancesView where ProjectPOItemID = " + tpartid.ToString();
                                            bool balcheck = Conversions.ToBoolean(Operators.ConditionalCompareObjectGreaterEqual(cm.ExecuteScalar(), partqty, false));
                                            if (balcheck)
                                            {
                                                if (ret == 1)
                                                {
                                                    cm.CommandText = "Insert ProjectAcknowledgmentsXMLImportItems(AckNo, POID, ProjectPOItemID, AckQty, AckPrice, AckDate, UserID, Processed, OptionsError, MFGLineNumber) VALUES(@AckNo, @POID, @ProjectPOItemID, @AckQty, @AckPrice, @AckDate, @UserID, 0, 0, @MFGLineNumber)";
                                                }
                                                else
                                                {
                                                    cm.CommandText = "Insert ProjectAcknowledgmentsXMLImportItems(AckNo, POID, ProjectPOItemID, AckQty, AckPrice, AckDate, UserID, Processed, OptionsError, OptsFromXML, MFGLineNumber) VALUES(@AckNo, @POID, @ProjectPOItemID, @AckQty, @AckPrice, @AckDate, @UserID, 0, 1, @OptsFromXML, @MFGLineNumber)";
                                                }

                                                cm.Parameters.Clear();
                                                cm.Parameters.AddWithValue("@AckNo", poackid);
                                                cm.Parameters.AddWithValue("@POID", poid);
                                                cm.Parameters.AddWithValue("@ProjectPOItemID", tpartid);
                                                cm.Parameters.AddWithValue("@AckQty", partqty);
                                                cm.Parameters.AddWithValue("@AckPrice", price);
                                                cm.Parameters.AddWithValue("@AckDate", Conversions.ToString(ackfinishdate));
                                                cm.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                                                cm.Parameters.AddWithValue("@OptsFromXML", ackOption);
                                                // Conversions.ToInteger throws on an empty
                                                // MfgLineItemNumber; the per-line catch then drops
                                                // the line.
                                                cm.Parameters.AddWithValue("@MFGLineNumber", Conversions.ToInteger(mfgline));

                                                cm.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                cm.CommandText = "Delete from XMLOptionsFromAcknowledgment where POID = " + poid.ToString() + " and LineNumber = " + z.ToString();
                                cm.ExecuteNonQuery();
                            }

                            // Per-line values are reset so that nothing carries over into the next
                            // OrderLineItem.
                            opts = "";
                            ackfinishdatenew = "";
                            tpartid = 0;
                            partnum = "";
                            partqty = 0;
                            price = 0d;
                        }

                        // Each distinct pair of ackno and AckDate staged for this PO becomes one
                        // acknowledgment header. The header's number is taken from poackid, the
                        // acknowledgment being processed.
                        cm.CommandText = "select distinct ackno, Ackdate from ProjectAcknowledgmentsXMLImportItems where POID =" + poid.ToString();
                        SqlDataReader dr = cm.ExecuteReader();
                        while (dr.Read())
                        {
                            try
                            {
                                // Load the AckNumbers that were submitted
                                cmm.CommandText = "Insert ProjectPurchaseOrderAcknowledgements(POID, AcknowledgementNumber, AckShipDate, AckNote, UserID) VALUES(@POID, @AckNo, @AckDate, 'Automatically Processed via CALBENEX XML Acknowledgement', @UserID); Select @@Identity";
                                cmm.Parameters.Clear();
                                cmm.Parameters.AddWithValue("@POID", poid);
                                cmm.Parameters.AddWithValue("@AckNo", poackid);
                                cmm.Parameters.AddWithValue("@AckDate", Conversions.ToString(dr["AckDate"]));
                                cmm.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                                // Selecting @@Identity after the insert returns the new header ID,
                                // which is appended to aidlist for the summaries.
                                int v3ackid = Conversions.ToInteger(cmm.ExecuteScalar());
                                aidlist = aidlist + v3ackid.ToString() + ",";
                                // Staged rows for the same PO item merge into one quantity row:
                                // quantities are summed, and the highest price, the lowest line
                                // number and the highest OptionsError are kept. E.g. rows of 3 at
                                // 10 and 2 at 12 become 5 at 12.
                                cmm.CommandText = "Insert ProjectPOItemsAckQty(ProjectPOItemID, ProjectPOAcknowledgementID, AcknowledgedQty, AcknowledgedPrice, MFGLineNumber, OptionsError, OptsFromXML) select ProjectPOItemID, @ProjectPOAcknowledgementID, SUM(AckQty), MAX(AckPrice), MIN(MFGLineNumber), MAX(CAST(OptionsError AS smallint)), MAX(CAST(OptsFromXML AS varchar(max))) from ProjectAcknowledgmentsXMLImportItems where POID = @POID and ackno = @RowAckNo and ackdate = @AckDate group by ProjectPOItemID";
                                cmm.Parameters.Clear();
                                cmm.Parameters.AddWithValue("@ProjectPOAcknowledgementID", v3ackid);
                                cmm.Parameters.AddWithValue("@POID", poid);
                                cmm.Parameters.AddWithValue("@RowAckNo", Convert.ToString(dr[0]));
                                cmm.Parameters.AddWithValue("@AckDate", Conversions.ToString(dr["AckDate"]));
                                cmm.ExecuteNonQuery();
                                subs.AcknowledgmentAdded(v3ackid);
                            }
                            catch
                            {
                            }
                        }

                        // Staged rows for this PO are cleared through the second connection while
                        // the reader on the first is still open; by this point the reader has been
                        // read to its end.
                        cmm.CommandText = "Delete from ProjectAcknowledgmentsXMLImportItems where POID = " + poid.ToString();
                        cmm.ExecuteNonQuery();
                        dr.Close();

                        cm.CommandText = "";

                        var saveXMLTo = new Document();
                        var ms = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\CALBENEX Process Acks\\" + poid.ToString() + ".xml", FileMode.Open, FileAccess.Read, FileShare.None);
                        var reader = new BinaryReader(ms);
                        // The uploaded document is named from the manufacturer's display text and
                        // the POID, e.g. "Name-17.xml", and is attached to the PO's project
                        // through ProjectDocuments and ProjectID.
                        var emanageFile = new File(reader.ReadBytes((int)ms.Length), cboDownloadManufacturer.Text + "-" + poid.ToString() + ".xml", cboDownloadManufacturer.Text + "-" + poid.ToString() + ".xml");
                        emanageFile.Type = cboDownloadManufacturer.Text + " XML Acknowledgment";
                        emanageFile.IsPublic = true;
                        emanageFile.IsCustomerViewable = false;
                        emanageFile.UserID = Functions.UserID;
                        emanageFile.KeywordsDescription = "";
                        emanageFile.CreatedBy = (em7User.CurrentUser.FullName);
                        emanageFile.CreatedDate = (DateTime.Now);
                        emanageFile.SecurityLevel = "Low";
                        if (string.IsNullOrEmpty(emanageFile.SecurityLevel))
                            emanageFile.SecurityLevel = "Low";
                        emanageFile.TableMapping = "ProjectDocuments";
                        emanageFile.ColumnMapping = "ProjectID";
                        saveXMLTo.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
                        emanageFile.ColumnMappingID = projectid;
                        emanageFile.DocumentRef = saveXMLTo;
                        FileTransferManager.UploadFile(emanageFile);
                        reader.Close();
                        ms.Close();
                        Cursor = Cursors.Default;
                    }
                }
            }

            // VB string comparison treats null as "", so the summaries are built only when at
            // least one PO was processed. The trailing comma is trimmed, e.g. "17,42," becomes
            // "17,42" for the IN list.
            if (Operators.CompareString(poidlist, "", false) > 0)
            {
                poidlist = poidlist.TrimEnd(new[] { ',' });
                msgDataTable = subs.CreateDataTable("Select * from POsWithBalance where POID in (" + poidlist + ")");
                if (msgDataTable.Rows.Count == 0)
                {
                    msgDataTable.Clear();
                    msgDataTable = null;
                }

                ProcessedPOsTable = subs.CreateDataTable("Select * from POSearchV7 Where POID in (" + poidlist + ")");
                if (ProcessedPOsTable.Rows.Count == 0)
                {
                    ProcessedPOsTable.Clear();
                    ProcessedPOsTable = null;
                }
            }

            // The discrepancy table and the option-error table are both built from the header IDs
            // collected in aidlist.
            if (Operators.CompareString(aidlist, "", false) > 0)
            {
                aidlist = aidlist.TrimEnd(new[] { ',' });
                DiscrepancyTable = subs.CreateDataTable("Select * from AutoAckProcessingDiscrepancies where ProjectPOAcknowledgementID in (" + aidlist + ")");
                if (DiscrepancyTable.Rows.Count == 0)
                {
                    DiscrepancyTable.Clear();
                    DiscrepancyTable = null;
                }
            }

            if (Operators.CompareString(aidlist, "", false) > 0)
            {
                aidlist = aidlist.TrimEnd(new[] { ',' });
                OptionErrorsTable = subs.CreateDataTable("Select * from AcknowledgmentOptionErrorView where ProjectPOAcknowledgementID in (" + aidlist + ")");
                if (OptionErrorsTable.Rows.Count == 0)
                {
                    OptionErrorsTable.Clear();
                    OptionErrorsTable = null;
                }
            }

            // The summary window opens only if at least one of the four tables has rows.
            if (msgDataTable is not null || ProcessedPOsTable is not null || DiscrepancyTable is not null || OptionErrorsTable is not null)
            {
                var ctlLog = new ctlMessageGrid(ProcessedPOsTable, msgDataTable, DiscrepancyTable, OptionErrorsTable);
                subs.AddV7ToolWindow(ctlLog, "Processed Acknowledgements Summary");
            }

            // Every selected row is marked "Processed Ack" whatever its XMLType, which removes it
            // from the LoadSavedXMLAcksNew list.
            foreach (UltraGridRow row in DownloadsGrid.Selected.Rows)
            {
                var ack = row;
                cm.CommandText = "Update SavedOFDAXML set XMLType = 'Processed Ack' where OFDAXMLID = @OFDAXMLID";
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@OFDAXMLID", ack.Cells["OFDAXMLID"].Value);
                cm.ExecuteNonQuery();
            }

            // Runs on every call, regardless of which rows were processed, and links each
            // FixDepositPOInvoices row whose two attach IDs are both set to those acknowledgment
            // records.
            cm.CommandText = "Update FixDepositPOInvoices set POAckItemID = AttachAckItemID, ProjectPOAcknowledgementID =" + " attachackid where AttachAckItemID is not null" + " and AttachAckID is not null";
            cm.ExecuteNonQuery();

            cn.Close();
            cnn.Close();
            LoadSavedXMLAcksNew();
        }

        /// <summary>
        /// Collects the OFDAXMLID of each selected Invoice row and loads those SavedOFDAXML
        /// records. Each record goes to VendorInvoice.ProcessFromWebService, and the returned
        /// message, type "Processed Invoice", user and time are recorded on it. The collection loop
        /// stops at the first invoice row that lacks an invoice or acknowledgment number or has an
        /// ID of 0, so rows after it are not collected. A record whose processing throws keeps its
        /// old values, and all changes are saved in one SaveChangesAsync.
        /// </summary>
        private async Task ProcessInvoices()
        {
            HashSet<int> invoiceXMLIds = new();
            foreach (UltraGridRow row in DownloadsGrid.Selected.Rows)
            {
                if (row.Cells["XMLType"]?.Value?.ToString() is "Invoice")
                {
                    var invoiceNumber = row.Cells["InvoiceNumber"]?.Value?.ToString();
                    var acknowledgmentNumber = row.Cells["AcknowledgmentNumber"]?.Value?.ToString();
                    if (string.IsNullOrEmpty(invoiceNumber) || string.IsNullOrEmpty(acknowledgmentNumber))
                    {
                        break;
                    }

                    var xmlIdAsString = row.Cells["OFDAXMLID"]?.Value?.ToString();
                    int.TryParse(xmlIdAsString, out var xmlId);
                    if (xmlId == 0)
                    {
                        break;
                    }

                    invoiceXMLIds.Add(xmlId);
                }
            }

            if (invoiceXMLIds.Any())
            {
                // This context uses Globals.ConnectionString and Globals.LoggedInUser, while the
                // rest of this control uses Functions.ADONet and em7User.
                using var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                var savedInvoices = await context.SavedOfdaxml.Where(s => invoiceXMLIds.Contains(s.Ofdaxmlid)).ToListAsync();
                foreach (var invoice in savedInvoices)
                {
                    try
                    {
                        string message = await VendorInvoice.ProcessFromWebService(string.Empty, invoice);
                        invoice.Message = message;
                        invoice.Xmltype = "Processed Invoice";
                        invoice.ProcessedBy = Globals.LoggedInUser.ID;
                        invoice.ProcessedDate = DateTime.Now;
                    }
                    catch
                    {

                    }
                }

                await context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Requires both a manufacturer and a corporate division, then asks the shared
        /// CALBENEXWebService instance to fetch the accounts for them while the progress panel is
        /// shown.
        /// </summary>
        private async void btnGetAccounts_Click(object sender, EventArgs e)
        {
            if (cboDownloadManufacturer.EditValue is null)
            {
                XtraMessageBox.Show("No Manufacturer has been selected. Please select the manufactuer you would like to download accounts for.", "No Manufacturer Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (cboCorpDiv.EditValue is null)
            {
                XtraMessageBox.Show("No Corporate Division has been selected. Please select the Corporate Division you would like to download accounts for.", "No Corporate Division Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            progressPanelDownloads.Caption = "Downloading CALBENEX Accounts";
            progressPanelDownloads.Visible = true;

            CALBENEXWebService webService = CALBENEXWebService.GetInstance();
            var res = await webService.GetAccounts(null, cboDownloadManufacturer.EditValue as EMCompany, (cboCorpDiv.EditValue as EMCorporateDivision).ID);

            progressPanelDownloads.Visible = false;
        }

        /// <summary>
        /// Builds the list of BrandAndPartySiteNumber values from the stored OFDA accounts for the
        /// manufacturer and corporate division, then passes it to GetContractsForManufacturer. Any
        /// exception hides the progress panel and shows its message.
        /// </summary>
        private async void btnGetContracts_Click(object sender, EventArgs e)
        {
            if (cboDownloadManufacturer.EditValue is null)
            {
                XtraMessageBox.Show("No Manufacturer has been selected. Please select the manufactuer you would like to download contracts for.", "No Manufacturer Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                progressPanelDownloads.Caption = "Downloading CALBENEX Contracts";
                progressPanelDownloads.Visible = true;

                CALBENEXWebService webService = CALBENEXWebService.GetInstance();
                using var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                var accRepo = new EMOFDAAccountRepository(context);
                var corpDiv = cboCorpDiv.EditValue as EMCorporateDivision;
                var accsList = await accRepo.GetAllOFDAAccountsForManufacturer((cboDownloadManufacturer.EditValue as EMCompany).ID, corpDiv.ID);
                // Each stored account contributes one entry, in repository order, to the customer
                // number list.
                var customerNumbersList = accsList.Select(a => a.BrandAndPartySiteNumber).ToList();
                var res = await webService.GetContractsForManufacturer(customerNumbersList, cboDownloadManufacturer.EditValue as EMCompany, corpDiv.ID);

                progressPanelDownloads.Visible = false;
            }
            catch (Exception ex)
            {
                progressPanelDownloads.Visible = false;
                XtraMessageBox.Show(ex.Message);
            }
        }
        
        private void btnRefreshDownloads_Click(object sender, EventArgs e)
        {
            LoadSavedXMLAcksNew();
        }

        /// <summary>
        /// Reloads the downloads list before the URLs are set; both use the same EMCompany.
        /// Clearing the manufacturer empties the URLs but keeps the last list on screen.
        /// </summary>
        private void cboDownloadManufacturer_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cboDownloadManufacturer.Text))
            {
                LoadSavedXMLAcksNew();
                curAckURL = DownloadAcksURLs.TryGetValue((cboDownloadManufacturer.EditValue as EMCompany).OFDAEnterpriseName ?? "", out var ackUrl) ? ackUrl : string.Empty;
                curInvoiceURL = DownloadInvoiceURLs.TryGetValue((cboDownloadManufacturer.EditValue as EMCompany).OFDAEnterpriseName ?? "", out var invoiceUrl) ? invoiceUrl : string.Empty;
            }
            else
            {
                curAckURL = string.Empty;
                curInvoiceURL = string.Empty;
            }
        }

        /// <summary>
        /// Groups the selected rows whose OkayToGo is 1 by OFDABillAccount and builds one order XML
        /// per group from its POIDs with OFDAExport. Each XML is posted to curVendorURL and the
        /// reply's message table is shown; rows with any other OkayToGo value are skipped. E.g.
        /// POIDs 5 and 9 on account A and 7 on account B give two posts, with POID lists "5,9," and
        /// "7,".
        /// </summary>
        private void btnSendOrders_Click(object sender, EventArgs e)
        {
            orderXMLString = @"<?xml version=""1.0"" encoding=""utf-8""?><autoloadrequest><message><login>@Login</login><password>@Password</password><xmldoc><![CDATA[@XML]]></xmldoc></message></autoloadrequest>";
            string xmlstringorig = orderXMLString;
            string xmlstring;
            DataSet dsxml;
            XmlDocument orderXMLDoc;
            var dtsend = new DataTable("Orders");
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);

            dtsend.Columns.Add("AccountNum", typeof(string));
            dtsend.Columns.Add("POIDs", typeof(string));
            dtsend.Columns.Add("VendorID", typeof(int));
            cn.Open();
            // Credentials are substituted before the order XML is inserted, so text such as
            // "@Login" inside an order is never replaced.
            orderXMLString = orderXMLString.Replace("@Login", OFDAUsername).Replace("@Password", OFDAPassword);
            DataRow drxml = null;
            bool found;
            foreach (UltraGridRow grphot in POsGrid.Selected.Rows)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(grphot.Cells["OkayToGo"].Value, 1, false)))
                {
                    found = false;
                    // Linear search over the groups built so far; VendorID is taken from the first
                    // row of each group.
                    foreach (DataRow dr1 in dtsend.Rows)
                    {
                        drxml = dr1;
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(drxml["AccountNum"], grphot.Cells["OFDABillAccount"].Value, false)))
                        {
                            drxml["POIDs"] = Conversions.ToString(drxml["POIDs"]) + Conversions.ToString(Operators.ConcatenateObject(grphot.Cells["POID"].Value, ","));
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        drxml = dtsend.NewRow();
                        drxml["AccountNum"] = grphot.Cells["OFDABillAccount"].Value;
                        drxml["POIDs"] = Operators.ConcatenateObject(grphot.Cells["POID"].Value, ",");
                        drxml["VendorID"] = grphot.Cells["VendorID"].Value;
                        dtsend.Rows.Add(drxml);
                    }
                }
            }

            foreach (DataRow dr2 in dtsend.Rows)
            {
                drxml = dr2;
                orderXMLDoc = OFDAExport.GenerateMultiPurchaseOrderCALBENEXCommunicatorXML(Conversions.ToString(drxml["POIDs"]), Conversions.ToInteger(drxml["VendorID"]));
                using (var sw = new StringWriter())
                {
                    using (var xw = XmlWriter.Create(sw))
                    {
                        orderXMLDoc.WriteTo(xw);
                        xw.Flush();
                        // Strings.Trim strips leading and trailing spaces before the text goes
                        // into the template's CDATA section.
                        xmlstring = Strings.Trim(sw.GetStringBuilder().ToString());
                    }
                }

                orderXMLString = orderXMLString.Replace("@XML", xmlstring);
                var xml = new XmlDocument();
                xml.LoadXml(xmlstring);
                // A copy goes to the application's XML folder, named from the current short time
                // with ":" and "/" removed; the download methods create that folder, but this code
                // does not.
                xml.Save(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\emanage\\HONXMLs\\" + System.DateTime.Now.ToShortTimeString().Replace(":", "").Replace("/", "") + ".xml");

                dsxml = PostXml(Conversions.ToString(curVendorURL), orderXMLString);
                var Orderlog = dsxml.Tables["message"];
                OrderResultsGrid.DataSource = Orderlog;
                OrderResultsCTL.GridName = "XML Order Results CALBENEX";
                layoutItemOrderReusltsGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // Replace used up the @XML token, so the template is restored from xmlstringorig
                // and the credentials are applied again before the next group.
                orderXMLString = xmlstringorig;
                orderXMLString = orderXMLString.Replace("@Login", OFDAUsername).Replace("@Password", OFDAPassword);

                // IssuedToVendorOn is stamped only where it is still null, so a date the user
                // entered is kept; the IN list is the group's POIDs without the trailing comma.
                cm.CommandText = "Update ProjectPurchaseOrders set IssuedToVendorOn = getdate() where IssuedToVendorOn is null and POID in (" + drxml["POIDs"].ToString().TrimEnd(new[] { ',' }) + ")";
                cm.ExecuteNonQuery();
            }

            cm.CommandText = "Update ProjectPurchaseOrders set SentOFDA = 1, SentOFDADate = getdate() where POID in (" + drxml["POIDs"].ToString().TrimEnd(new[] { ',' }) + ")";
            cm.ExecuteNonQuery();

            POsGrid.DeleteSelectedRows();
            cn.Close();
            XtraMessageBox.Show("Your order(s) have been submitted from e-manage. Please log in to Compass to verify order status", "POs Submitted", MessageBoxButtons.OK, MessageBoxIcon.Information);
            LoadOrdersGrid();
        }

        /// <summary>
        /// Passes the POIDs of all selected rows, whatever their OkayToGo value, to
        /// MarkPOsAsSentToVendor; with no selection it only shows a message.
        /// </summary>
        private async void btnMarkAsSent_Click(object sender, EventArgs e)
        {
            using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                var poIds = new List<int>();
                foreach (UltraGridRow gRow in POsGrid.Selected.Rows)
                {
                    poIds.Add(Conversions.ToInteger(gRow.Cells["POID"].Value));
                }

                if (poIds.Any())
                {
                    var poRepo = new EMProjectPurchaseOrderRepository(context);
                    await poRepo.MarkPOsAsSentToVendor(poIds);
                }
                else
                {
                    XtraMessageBox.Show("Please select at least one PO to mark as sent.", "No PO Selected");
                }
            }
        }

        /// <summary>
        /// Marks the selected downloads as handled by hand: XMLType becomes "Manual Acknowledgment"
        /// and the user and time are recorded, which drops the rows from the LoadSavedXMLAcksNew
        /// list at its next reload. All changes are saved in one call.
        /// </summary>
        private async void btnMarkDownloadProcessed_Click(object sender, EventArgs e)
        {
            using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                var xmlIds = new List<int>();
                foreach (UltraGridRow gRow in DownloadsGrid.Selected.Rows)
                {
                    xmlIds.Add(Conversions.ToInteger(gRow.Cells["OFDAXMLID"].Value));
                }

                if (xmlIds.Any())
                {
                    var toUpdate = await context.SavedOfdaxml.Where(s => xmlIds.Contains(s.Ofdaxmlid)).ToListAsync();
                    foreach (var item in toUpdate)
                    {
                        item.Xmltype = "Manual Acknowledgment";
                        item.ProcessedBy = em7User.CurrentUser.UserID;
                        item.ProcessedDate = DateTime.Now;
                        context.SavedOfdaxml.Update(item);
                    }

                    await context.SaveChangesAsync();
                }
                else
                {
                    XtraMessageBox.Show("Please select at least one PO to mark as sent.", "No PO Selected");
                }
            }
        }

        /// <summary>
        /// Reruns LoadOrdersGrid, which also refills the lookup editors from the first row's
        /// vendor.
        /// </summary>
        private void btnRefreshSendOrdersGrid_Click(object sender, EventArgs e)
        {
            LoadOrdersGrid();
        }
    }
}
