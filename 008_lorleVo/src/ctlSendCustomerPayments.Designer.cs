namespace lorleVo
{
    partial class ctlSendCustomerPayments
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ctlSendCustomerPayments ) );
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
            this.rbnInvoices = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSendToQB = new DevExpress.XtraBars.BarButtonItem();
            this.btnMarkAsSent = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnViewPayment = new DevExpress.XtraBars.BarButtonItem();
            this.btnCheckForPaidInvoices = new DevExpress.XtraBars.BarButtonItem();
            this.pageDeposits = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlCustomerPaymentsMain = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlSentCustomerPayments = new DevExpress.XtraLayout.LayoutControl();
            this.loadingBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.gridTemplateSendCustomerPayments = new mirevik.Grid_Template.GridTemplateControl();
            this.gridQBSendCustomerPayments = new DevExpress.XtraGrid.GridControl();
            this.viewCustomerPayments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPaymentsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsReceivedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsReceivedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsReferenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsPaymentMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsInvoiceID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsServiceAgreementID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsServiceTicketID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsInvoiceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsInvoiceTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsRecordType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsBillToID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsBillToName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsBillToLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsJobNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsProjectStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPaymentGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.rbnInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCustomerPaymentsMain)).BeginInit();
            this.pnlCustomerPaymentsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSentCustomerPayments)).BeginInit();
            this.layoutControlSentCustomerPayments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendCustomerPayments.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendCustomerPayments.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendCustomerPayments.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateSendCustomerPayments.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateSendCustomerPayments.SplitContainer.SuspendLayout();
            this.gridTemplateSendCustomerPayments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBSendCustomerPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCustomerPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaymentGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnInvoices
            // 
            this.rbnInvoices.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.rbnInvoices.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding( 30, 29, 30, 29 );
            this.rbnInvoices.ExpandCollapseItem.Id = 0;
            this.rbnInvoices.Items.AddRange( new DevExpress.XtraBars.BarItem[] {
            this.rbnInvoices.ExpandCollapseItem,
            this.btnSendToQB,
            this.btnMarkAsSent,
            this.btnRefresh,
            this.btnViewPayment,
            this.btnCheckForPaidInvoices} );
            this.rbnInvoices.Location = new System.Drawing.Point( 0, 0 );
            this.rbnInvoices.MaxItemId = 6;
            this.rbnInvoices.Name = "rbnInvoices";
            this.rbnInvoices.Pages.AddRange( new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageDeposits} );
            this.rbnInvoices.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.rbnInvoices.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnInvoices.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnInvoices.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnInvoices.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnInvoices.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnInvoices.ShowQatLocationSelector = false;
            this.rbnInvoices.ShowToolbarCustomizeItem = false;
            this.rbnInvoices.Size = new System.Drawing.Size( 1919, 104 );
            this.rbnInvoices.Toolbar.ShowCustomizeItem = false;
            this.rbnInvoices.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSendToQB
            // 
            this.btnSendToQB.Caption = "Send To QuickBooks";
            this.btnSendToQB.Id = 1;
            this.btnSendToQB.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject( "btnSendToQB.ImageOptions.SvgImage" )));
            this.btnSendToQB.Name = "btnSendToQB";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject( "resource.SvgImage" )));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size( 16, 16 );
            toolTipTitleItem1.Text = "Send To QuickBooks";
            toolTipItem1.Text = "Send the selected Customer Payments to Quick Books.\r\n\r\nPlease note - you must se" +
    "nd the Customer Invoice before\r\nPayments can be sent to Quick Books.";
            superToolTip1.Items.Add( toolTipTitleItem1 );
            superToolTip1.Items.Add( toolTipSeparatorItem1 );
            superToolTip1.Items.Add( toolTipItem1 );
            this.btnSendToQB.SuperTip = superToolTip1;
            this.btnSendToQB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.btnSendToQB_ItemClick );
            // 
            // btnMarkAsSent
            // 
            this.btnMarkAsSent.Caption = "Mark As Sent";
            this.btnMarkAsSent.Id = 2;
            this.btnMarkAsSent.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject( "btnMarkAsSent.ImageOptions.SvgImage" )));
            this.btnMarkAsSent.Name = "btnMarkAsSent";
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject( "resource.SvgImage1" )));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size( 16, 16 );
            toolTipTitleItem2.Text = "Mark As Sent";
            toolTipItem2.Text = "Mark this Customer Payment as Sent to Quickbooks.\r\n\r\nThis will remove it from th" +
    "e Integration window, but not\r\nactually integrate it with QB.";
            superToolTip2.Items.Add( toolTipTitleItem2 );
            superToolTip2.Items.Add( toolTipSeparatorItem2 );
            superToolTip2.Items.Add( toolTipItem2 );
            this.btnMarkAsSent.SuperTip = superToolTip2;
            this.btnMarkAsSent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.btnMarkAsSent_ItemClick );
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh Grid";
            this.btnRefresh.Id = 3;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject( "btnRefresh.ImageOptions.SvgImage" )));
            this.btnRefresh.Name = "btnRefresh";
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject( "resource.SvgImage2" )));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size( 16, 16 );
            toolTipTitleItem3.Text = "Refresh Grid";
            toolTipItem3.Text = "Reload current eligable Customer Payments\r\nto send to Quick Books from the databa" +
    "se.";
            superToolTip3.Items.Add( toolTipTitleItem3 );
            superToolTip3.Items.Add( toolTipSeparatorItem3 );
            superToolTip3.Items.Add( toolTipItem3 );
            this.btnRefresh.SuperTip = superToolTip3;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.btnRefresh_ItemClick );
            // 
            // btnViewPayment
            // 
            this.btnViewPayment.Caption = "View Customer Payment";
            this.btnViewPayment.Id = 4;
            this.btnViewPayment.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject( "btnViewPayment.ImageOptions.SvgImage" )));
            this.btnViewPayment.Name = "btnViewPayment";
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject( "resource.SvgImage3" )));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size( 16, 16 );
            toolTipTitleItem4.Text = "View Customer Payment";
            toolTipItem4.Text = "Open a pop up window to View or Edit the\r\nCustomer Payment";
            superToolTip4.Items.Add( toolTipTitleItem4 );
            superToolTip4.Items.Add( toolTipSeparatorItem4 );
            superToolTip4.Items.Add( toolTipItem4 );
            this.btnViewPayment.SuperTip = superToolTip4;
            this.btnViewPayment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.btnViewPayment_ItemClick );
            // 
            // btnCheckForPaidInvoices
            // 
            this.btnCheckForPaidInvoices.Caption = "Check For Payments In QB";
            this.btnCheckForPaidInvoices.Id = 5;
            this.btnCheckForPaidInvoices.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject( "btnCheckForPaidInvoices.ImageOptions.SvgImage" )));
            this.btnCheckForPaidInvoices.Name = "btnCheckForPaidInvoices";
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject( "resource.SvgImage4" )));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size( 16, 16 );
            toolTipTitleItem5.Text = "Check For Payments In QB";
            toolTipItem5.Text = resources.GetString( "toolTipItem5.Text" );
            superToolTip5.Items.Add( toolTipTitleItem5 );
            superToolTip5.Items.Add( toolTipSeparatorItem5 );
            superToolTip5.Items.Add( toolTipItem5 );
            this.btnCheckForPaidInvoices.SuperTip = superToolTip5;
            this.btnCheckForPaidInvoices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.btnCheckForPaidInvoices_ItemClick );
            // 
            // pageDeposits
            // 
            this.pageDeposits.Groups.AddRange( new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupActions,
            this.ribbonPageGroup1} );
            this.pageDeposits.Name = "pageDeposits";
            this.pageDeposits.Text = "Deposits";
            // 
            // rbnGroupActions
            // 
            this.rbnGroupActions.ItemLinks.Add( this.btnSendToQB );
            this.rbnGroupActions.ItemLinks.Add( this.btnMarkAsSent );
            this.rbnGroupActions.ItemLinks.Add( this.btnViewPayment );
            this.rbnGroupActions.ItemLinks.Add( this.btnRefresh );
            this.rbnGroupActions.Name = "rbnGroupActions";
            this.rbnGroupActions.Text = "Actions";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add( this.btnCheckForPaidInvoices );
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // pnlCustomerPaymentsMain
            // 
            this.pnlCustomerPaymentsMain.Controls.Add( this.layoutControlSentCustomerPayments );
            this.pnlCustomerPaymentsMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCustomerPaymentsMain.Location = new System.Drawing.Point( 0, 104 );
            this.pnlCustomerPaymentsMain.Name = "pnlCustomerPaymentsMain";
            this.pnlCustomerPaymentsMain.Size = new System.Drawing.Size( 1919, 1204 );
            this.pnlCustomerPaymentsMain.TabIndex = 2;
            // 
            // layoutControlSentCustomerPayments
            // 
            this.layoutControlSentCustomerPayments.Controls.Add( this.loadingBar );
            this.layoutControlSentCustomerPayments.Controls.Add( this.gridTemplateSendCustomerPayments );
            this.layoutControlSentCustomerPayments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSentCustomerPayments.Location = new System.Drawing.Point( 2, 2 );
            this.layoutControlSentCustomerPayments.Name = "layoutControlSentCustomerPayments";
            this.layoutControlSentCustomerPayments.Root = this.Root;
            this.layoutControlSentCustomerPayments.Size = new System.Drawing.Size( 1915, 1200 );
            this.layoutControlSentCustomerPayments.TabIndex = 0;
            this.layoutControlSentCustomerPayments.Text = "layoutControl1";
            // 
            // loadingBar
            // 
            this.loadingBar.EditValue = "Attempting to Send To QB";
            this.loadingBar.Location = new System.Drawing.Point( 7, 7 );
            this.loadingBar.Name = "loadingBar";
            this.loadingBar.Properties.ShowTitle = true;
            this.loadingBar.Size = new System.Drawing.Size( 1901, 27 );
            this.loadingBar.StyleController = this.layoutControlSentCustomerPayments;
            this.loadingBar.TabIndex = 7;
            // 
            // gridTemplateSendCustomerPayments
            // 
            this.gridTemplateSendCustomerPayments.Location = new System.Drawing.Point( 7, 40 );
            this.gridTemplateSendCustomerPayments.Margin = new System.Windows.Forms.Padding( 4 );
            this.gridTemplateSendCustomerPayments.Name = "gridTemplateSendCustomerPayments";
            this.gridTemplateSendCustomerPayments.Size = new System.Drawing.Size( 1901, 1154 );
            // 
            // 
            // 
            this.gridTemplateSendCustomerPayments.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateSendCustomerPayments.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateSendCustomerPayments.SplitContainer.Location = new System.Drawing.Point( 0, 0 );
            this.gridTemplateSendCustomerPayments.SplitContainer.Margin = new System.Windows.Forms.Padding( 4 );
            this.gridTemplateSendCustomerPayments.SplitContainer.Name = "SplitContainer";
            // 
            // 
            // 
            this.gridTemplateSendCustomerPayments.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplateSendCustomerPayments.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateSendCustomerPayments.SplitContainer.Panel2.Controls.Add( this.gridQBSendCustomerPayments );
            this.gridTemplateSendCustomerPayments.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateSendCustomerPayments.SplitContainer.Size = new System.Drawing.Size( 1901, 1154 );
            this.gridTemplateSendCustomerPayments.SplitContainer.SplitterPosition = 378;
            this.gridTemplateSendCustomerPayments.SplitContainer.TabIndex = 1;
            this.gridTemplateSendCustomerPayments.TabIndex = 4;
            // 
            // gridQBSendCustomerPayments
            // 
            this.gridQBSendCustomerPayments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridQBSendCustomerPayments.Location = new System.Drawing.Point( 0, 0 );
            this.gridQBSendCustomerPayments.MainView = this.viewCustomerPayments;
            this.gridQBSendCustomerPayments.MenuManager = this.rbnInvoices;
            this.gridQBSendCustomerPayments.Name = "gridQBSendCustomerPayments";
            this.gridQBSendCustomerPayments.Size = new System.Drawing.Size( 1499, 1154 );
            this.gridQBSendCustomerPayments.TabIndex = 0;
            this.gridQBSendCustomerPayments.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCustomerPayments} );
            // 
            // viewCustomerPayments
            // 
            this.viewCustomerPayments.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPaymentsID,
            this.colPaymentsReceivedDate,
            this.colPaymentsReceivedBy,
            this.colPaymentsReferenceNumber,
            this.colPaymentsPaymentMethod,
            this.colPaymentsAmount,
            this.colPaymentsCreateDate,
            this.colPaymentsInvoiceID,
            this.colPaymentsProjectID,
            this.colPaymentsServiceAgreementID,
            this.colPaymentsServiceTicketID,
            this.colPaymentsInvoiceNumber,
            this.colPaymentsInvoiceAmount,
            this.colPaymentsInvoiceTax,
            this.colPaymentsRecordType,
            this.colPaymentsInvoiceDate,
            this.colPaymentsOrderID,
            this.colPaymentsOrderName,
            this.colPaymentsBillToID,
            this.colPaymentsBillToName,
            this.colPaymentsBillToLocation,
            this.colPaymentsProjectName,
            this.colPaymentsJobNumber,
            this.colPaymentsProjectStatus} );
            this.viewCustomerPayments.DetailHeight = 368;
            this.viewCustomerPayments.GridControl = this.gridQBSendCustomerPayments;
            this.viewCustomerPayments.Name = "viewCustomerPayments";
            this.viewCustomerPayments.OptionsSelection.MultiSelect = true;
            // 
            // colPaymentsID
            // 
            this.colPaymentsID.Caption = "ID";
            this.colPaymentsID.FieldName = "ID";
            this.colPaymentsID.MinWidth = 30;
            this.colPaymentsID.Name = "colPaymentsID";
            this.colPaymentsID.Width = 112;
            // 
            // colPaymentsReceivedDate
            // 
            this.colPaymentsReceivedDate.Caption = "Received Date";
            this.colPaymentsReceivedDate.FieldName = "ReceivedDate";
            this.colPaymentsReceivedDate.MinWidth = 30;
            this.colPaymentsReceivedDate.Name = "colPaymentsReceivedDate";
            this.colPaymentsReceivedDate.OptionsColumn.AllowEdit = false;
            this.colPaymentsReceivedDate.OptionsColumn.ReadOnly = true;
            this.colPaymentsReceivedDate.Visible = true;
            this.colPaymentsReceivedDate.VisibleIndex = 4;
            this.colPaymentsReceivedDate.Width = 112;
            // 
            // colPaymentsReceivedBy
            // 
            this.colPaymentsReceivedBy.Caption = "Received By";
            this.colPaymentsReceivedBy.FieldName = "ReceivedBy";
            this.colPaymentsReceivedBy.MinWidth = 30;
            this.colPaymentsReceivedBy.Name = "colPaymentsReceivedBy";
            this.colPaymentsReceivedBy.OptionsColumn.AllowEdit = false;
            this.colPaymentsReceivedBy.OptionsColumn.ReadOnly = true;
            this.colPaymentsReceivedBy.Visible = true;
            this.colPaymentsReceivedBy.VisibleIndex = 5;
            this.colPaymentsReceivedBy.Width = 112;
            // 
            // colPaymentsReferenceNumber
            // 
            this.colPaymentsReferenceNumber.Caption = "Reference Number";
            this.colPaymentsReferenceNumber.FieldName = "ReferenceNumber";
            this.colPaymentsReferenceNumber.MinWidth = 30;
            this.colPaymentsReferenceNumber.Name = "colPaymentsReferenceNumber";
            this.colPaymentsReferenceNumber.OptionsColumn.AllowEdit = false;
            this.colPaymentsReferenceNumber.OptionsColumn.ReadOnly = true;
            this.colPaymentsReferenceNumber.Visible = true;
            this.colPaymentsReferenceNumber.VisibleIndex = 3;
            this.colPaymentsReferenceNumber.Width = 112;
            // 
            // colPaymentsPaymentMethod
            // 
            this.colPaymentsPaymentMethod.Caption = "Paid By";
            this.colPaymentsPaymentMethod.FieldName = "PaymentMethod";
            this.colPaymentsPaymentMethod.MinWidth = 30;
            this.colPaymentsPaymentMethod.Name = "colPaymentsPaymentMethod";
            this.colPaymentsPaymentMethod.OptionsColumn.AllowEdit = false;
            this.colPaymentsPaymentMethod.OptionsColumn.ReadOnly = true;
            this.colPaymentsPaymentMethod.Visible = true;
            this.colPaymentsPaymentMethod.VisibleIndex = 6;
            this.colPaymentsPaymentMethod.Width = 112;
            // 
            // colPaymentsAmount
            // 
            this.colPaymentsAmount.Caption = "Amount";
            this.colPaymentsAmount.DisplayFormat.FormatString = "C2";
            this.colPaymentsAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentsAmount.FieldName = "Amount";
            this.colPaymentsAmount.MinWidth = 30;
            this.colPaymentsAmount.Name = "colPaymentsAmount";
            this.colPaymentsAmount.OptionsColumn.AllowEdit = false;
            this.colPaymentsAmount.OptionsColumn.ReadOnly = true;
            this.colPaymentsAmount.Visible = true;
            this.colPaymentsAmount.VisibleIndex = 2;
            this.colPaymentsAmount.Width = 112;
            // 
            // colPaymentsCreateDate
            // 
            this.colPaymentsCreateDate.Caption = "Create Date";
            this.colPaymentsCreateDate.FieldName = "CreateDate";
            this.colPaymentsCreateDate.MinWidth = 30;
            this.colPaymentsCreateDate.Name = "colPaymentsCreateDate";
            this.colPaymentsCreateDate.OptionsColumn.AllowEdit = false;
            this.colPaymentsCreateDate.OptionsColumn.ReadOnly = true;
            this.colPaymentsCreateDate.Visible = true;
            this.colPaymentsCreateDate.VisibleIndex = 7;
            this.colPaymentsCreateDate.Width = 112;
            // 
            // colPaymentsInvoiceID
            // 
            this.colPaymentsInvoiceID.Caption = "InvoiceID";
            this.colPaymentsInvoiceID.FieldName = "InvoiceID";
            this.colPaymentsInvoiceID.MinWidth = 30;
            this.colPaymentsInvoiceID.Name = "colPaymentsInvoiceID";
            this.colPaymentsInvoiceID.OptionsColumn.AllowEdit = false;
            this.colPaymentsInvoiceID.OptionsColumn.ReadOnly = true;
            this.colPaymentsInvoiceID.Width = 112;
            // 
            // colPaymentsProjectID
            // 
            this.colPaymentsProjectID.Caption = "Project ID";
            this.colPaymentsProjectID.FieldName = "ProjectID";
            this.colPaymentsProjectID.MinWidth = 30;
            this.colPaymentsProjectID.Name = "colPaymentsProjectID";
            this.colPaymentsProjectID.OptionsColumn.AllowEdit = false;
            this.colPaymentsProjectID.OptionsColumn.ReadOnly = true;
            this.colPaymentsProjectID.Visible = true;
            this.colPaymentsProjectID.VisibleIndex = 11;
            this.colPaymentsProjectID.Width = 112;
            // 
            // colPaymentsServiceAgreementID
            // 
            this.colPaymentsServiceAgreementID.Caption = "Service Agreement ID";
            this.colPaymentsServiceAgreementID.FieldName = "ServiceAgreementID";
            this.colPaymentsServiceAgreementID.MinWidth = 30;
            this.colPaymentsServiceAgreementID.Name = "colPaymentsServiceAgreementID";
            this.colPaymentsServiceAgreementID.OptionsColumn.AllowEdit = false;
            this.colPaymentsServiceAgreementID.OptionsColumn.ReadOnly = true;
            this.colPaymentsServiceAgreementID.Visible = true;
            this.colPaymentsServiceAgreementID.VisibleIndex = 12;
            this.colPaymentsServiceAgreementID.Width = 112;
            // 
            // colPaymentsServiceTicketID
            // 
            this.colPaymentsServiceTicketID.Caption = "Service Ticket ID";
            this.colPaymentsServiceTicketID.FieldName = "ServiceTicketID";
            this.colPaymentsServiceTicketID.MinWidth = 30;
            this.colPaymentsServiceTicketID.Name = "colPaymentsServiceTicketID";
            this.colPaymentsServiceTicketID.OptionsColumn.AllowEdit = false;
            this.colPaymentsServiceTicketID.OptionsColumn.ReadOnly = true;
            this.colPaymentsServiceTicketID.Visible = true;
            this.colPaymentsServiceTicketID.VisibleIndex = 13;
            this.colPaymentsServiceTicketID.Width = 112;
            // 
            // colPaymentsInvoiceNumber
            // 
            this.colPaymentsInvoiceNumber.Caption = "Invoice Number";
            this.colPaymentsInvoiceNumber.FieldName = "Invoice.InvoiceNumber";
            this.colPaymentsInvoiceNumber.MinWidth = 30;
            this.colPaymentsInvoiceNumber.Name = "colPaymentsInvoiceNumber";
            this.colPaymentsInvoiceNumber.OptionsColumn.AllowEdit = false;
            this.colPaymentsInvoiceNumber.OptionsColumn.ReadOnly = true;
            this.colPaymentsInvoiceNumber.Visible = true;
            this.colPaymentsInvoiceNumber.VisibleIndex = 1;
            this.colPaymentsInvoiceNumber.Width = 112;
            // 
            // colPaymentsInvoiceAmount
            // 
            this.colPaymentsInvoiceAmount.Caption = "Invoice Amount";
            this.colPaymentsInvoiceAmount.DisplayFormat.FormatString = "C2";
            this.colPaymentsInvoiceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentsInvoiceAmount.FieldName = "Invoice.Amount";
            this.colPaymentsInvoiceAmount.MinWidth = 30;
            this.colPaymentsInvoiceAmount.Name = "colPaymentsInvoiceAmount";
            this.colPaymentsInvoiceAmount.OptionsColumn.AllowEdit = false;
            this.colPaymentsInvoiceAmount.OptionsColumn.ReadOnly = true;
            this.colPaymentsInvoiceAmount.Visible = true;
            this.colPaymentsInvoiceAmount.VisibleIndex = 8;
            this.colPaymentsInvoiceAmount.Width = 112;
            // 
            // colPaymentsInvoiceTax
            // 
            this.colPaymentsInvoiceTax.Caption = "Invoice Tax";
            this.colPaymentsInvoiceTax.DisplayFormat.FormatString = "C2";
            this.colPaymentsInvoiceTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentsInvoiceTax.FieldName = "Invoice.Tax";
            this.colPaymentsInvoiceTax.MinWidth = 30;
            this.colPaymentsInvoiceTax.Name = "colPaymentsInvoiceTax";
            this.colPaymentsInvoiceTax.OptionsColumn.AllowEdit = false;
            this.colPaymentsInvoiceTax.OptionsColumn.ReadOnly = true;
            this.colPaymentsInvoiceTax.Visible = true;
            this.colPaymentsInvoiceTax.VisibleIndex = 9;
            this.colPaymentsInvoiceTax.Width = 112;
            // 
            // colPaymentsRecordType
            // 
            this.colPaymentsRecordType.Caption = "Record Type";
            this.colPaymentsRecordType.FieldName = "Invoice.RecordType";
            this.colPaymentsRecordType.MinWidth = 30;
            this.colPaymentsRecordType.Name = "colPaymentsRecordType";
            this.colPaymentsRecordType.OptionsColumn.AllowEdit = false;
            this.colPaymentsRecordType.OptionsColumn.ReadOnly = true;
            this.colPaymentsRecordType.Visible = true;
            this.colPaymentsRecordType.VisibleIndex = 0;
            this.colPaymentsRecordType.Width = 112;
            // 
            // colPaymentsInvoiceDate
            // 
            this.colPaymentsInvoiceDate.Caption = "Invoice Date";
            this.colPaymentsInvoiceDate.FieldName = "Invoice.InvoiceDate";
            this.colPaymentsInvoiceDate.MinWidth = 30;
            this.colPaymentsInvoiceDate.Name = "colPaymentsInvoiceDate";
            this.colPaymentsInvoiceDate.OptionsColumn.AllowEdit = false;
            this.colPaymentsInvoiceDate.OptionsColumn.ReadOnly = true;
            this.colPaymentsInvoiceDate.Visible = true;
            this.colPaymentsInvoiceDate.VisibleIndex = 10;
            this.colPaymentsInvoiceDate.Width = 112;
            // 
            // colPaymentsOrderID
            // 
            this.colPaymentsOrderID.Caption = "Order ID";
            this.colPaymentsOrderID.FieldName = "Invoice.Order.ID";
            this.colPaymentsOrderID.MinWidth = 30;
            this.colPaymentsOrderID.Name = "colPaymentsOrderID";
            this.colPaymentsOrderID.OptionsColumn.AllowEdit = false;
            this.colPaymentsOrderID.OptionsColumn.ReadOnly = true;
            this.colPaymentsOrderID.Width = 112;
            // 
            // colPaymentsOrderName
            // 
            this.colPaymentsOrderName.Caption = "Order";
            this.colPaymentsOrderName.FieldName = "Invoice.Order.Name";
            this.colPaymentsOrderName.MinWidth = 30;
            this.colPaymentsOrderName.Name = "colPaymentsOrderName";
            this.colPaymentsOrderName.OptionsColumn.AllowEdit = false;
            this.colPaymentsOrderName.OptionsColumn.ReadOnly = true;
            this.colPaymentsOrderName.Visible = true;
            this.colPaymentsOrderName.VisibleIndex = 14;
            this.colPaymentsOrderName.Width = 112;
            // 
            // colPaymentsBillToID
            // 
            this.colPaymentsBillToID.Caption = "Bill To ID";
            this.colPaymentsBillToID.FieldName = "Invoice.BillTo.ID";
            this.colPaymentsBillToID.MinWidth = 30;
            this.colPaymentsBillToID.Name = "colPaymentsBillToID";
            this.colPaymentsBillToID.OptionsColumn.AllowEdit = false;
            this.colPaymentsBillToID.OptionsColumn.ReadOnly = true;
            this.colPaymentsBillToID.Width = 112;
            // 
            // colPaymentsBillToName
            // 
            this.colPaymentsBillToName.Caption = "Bill To";
            this.colPaymentsBillToName.FieldName = "Invoice.BillTo.Name";
            this.colPaymentsBillToName.MinWidth = 30;
            this.colPaymentsBillToName.Name = "colPaymentsBillToName";
            this.colPaymentsBillToName.OptionsColumn.AllowEdit = false;
            this.colPaymentsBillToName.OptionsColumn.ReadOnly = true;
            this.colPaymentsBillToName.Visible = true;
            this.colPaymentsBillToName.VisibleIndex = 15;
            this.colPaymentsBillToName.Width = 112;
            // 
            // colPaymentsBillToLocation
            // 
            this.colPaymentsBillToLocation.Caption = "Bill To Location";
            this.colPaymentsBillToLocation.FieldName = "Invoice.BillTo.Location";
            this.colPaymentsBillToLocation.MinWidth = 30;
            this.colPaymentsBillToLocation.Name = "colPaymentsBillToLocation";
            this.colPaymentsBillToLocation.OptionsColumn.AllowEdit = false;
            this.colPaymentsBillToLocation.OptionsColumn.ReadOnly = true;
            this.colPaymentsBillToLocation.Visible = true;
            this.colPaymentsBillToLocation.VisibleIndex = 16;
            this.colPaymentsBillToLocation.Width = 112;
            // 
            // colPaymentsProjectName
            // 
            this.colPaymentsProjectName.Caption = "Project";
            this.colPaymentsProjectName.FieldName = "Project.ProjectName";
            this.colPaymentsProjectName.MinWidth = 30;
            this.colPaymentsProjectName.Name = "colPaymentsProjectName";
            this.colPaymentsProjectName.OptionsColumn.AllowEdit = false;
            this.colPaymentsProjectName.OptionsColumn.ReadOnly = true;
            this.colPaymentsProjectName.Visible = true;
            this.colPaymentsProjectName.VisibleIndex = 17;
            this.colPaymentsProjectName.Width = 112;
            // 
            // colPaymentsJobNumber
            // 
            this.colPaymentsJobNumber.Caption = "Job Number";
            this.colPaymentsJobNumber.FieldName = "Project.JobNumber";
            this.colPaymentsJobNumber.MinWidth = 30;
            this.colPaymentsJobNumber.Name = "colPaymentsJobNumber";
            this.colPaymentsJobNumber.OptionsColumn.AllowEdit = false;
            this.colPaymentsJobNumber.OptionsColumn.ReadOnly = true;
            this.colPaymentsJobNumber.Visible = true;
            this.colPaymentsJobNumber.VisibleIndex = 18;
            this.colPaymentsJobNumber.Width = 112;
            // 
            // colPaymentsProjectStatus
            // 
            this.colPaymentsProjectStatus.Caption = "Project Status";
            this.colPaymentsProjectStatus.FieldName = "Project.ProjectStatus";
            this.colPaymentsProjectStatus.MinWidth = 30;
            this.colPaymentsProjectStatus.Name = "colPaymentsProjectStatus";
            this.colPaymentsProjectStatus.OptionsColumn.AllowEdit = false;
            this.colPaymentsProjectStatus.OptionsColumn.ReadOnly = true;
            this.colPaymentsProjectStatus.Visible = true;
            this.colPaymentsProjectStatus.VisibleIndex = 19;
            this.colPaymentsProjectStatus.Width = 112;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPaymentGrid,
            this.layoutItemProgressBar} );
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding( 4, 4, 4, 4 );
            this.Root.Size = new System.Drawing.Size( 1915, 1200 );
            this.Root.TextVisible = false;
            // 
            // layoutItemPaymentGrid
            // 
            this.layoutItemPaymentGrid.Control = this.gridTemplateSendCustomerPayments;
            this.layoutItemPaymentGrid.Location = new System.Drawing.Point( 0, 33 );
            this.layoutItemPaymentGrid.Name = "layoutItemPaymentGrid";
            this.layoutItemPaymentGrid.Size = new System.Drawing.Size( 1907, 1160 );
            this.layoutItemPaymentGrid.TextVisible = false;
            // 
            // layoutItemProgressBar
            // 
            this.layoutItemProgressBar.Control = this.loadingBar;
            this.layoutItemProgressBar.Location = new System.Drawing.Point( 0, 0 );
            this.layoutItemProgressBar.Name = "layoutItemProgressBar";
            this.layoutItemProgressBar.Size = new System.Drawing.Size( 1907, 33 );
            this.layoutItemProgressBar.TextVisible = false;
            // 
            // ctlSendCustomerPayments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 9F, 20F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.pnlCustomerPaymentsMain );
            this.Controls.Add( this.rbnInvoices );
            this.Name = "ctlSendCustomerPayments";
            this.Size = new System.Drawing.Size( 1919, 1308 );
            this.Load += new System.EventHandler( this.ctlSendCustomerPayments_Load );
            ((System.ComponentModel.ISupportInitialize)(this.rbnInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCustomerPaymentsMain)).EndInit();
            this.pnlCustomerPaymentsMain.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSentCustomerPayments)).EndInit();
            this.layoutControlSentCustomerPayments.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendCustomerPayments.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendCustomerPayments.SplitContainer.Panel2)).EndInit();
            this.gridTemplateSendCustomerPayments.SplitContainer.Panel2.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendCustomerPayments.SplitContainer)).EndInit();
            this.gridTemplateSendCustomerPayments.SplitContainer.ResumeLayout( false );
            this.gridTemplateSendCustomerPayments.ResumeLayout( false );
            this.gridTemplateSendCustomerPayments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBSendCustomerPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCustomerPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaymentGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion
        public int CorpDivID;
        public DevExpress.XtraBars.BarEditItem cboCorp;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuPayments;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbnInvoices;
        private DevExpress.XtraBars.BarButtonItem btnSendToQB;
        private DevExpress.XtraBars.BarButtonItem btnMarkAsSent;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnViewPayment;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageDeposits;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupActions;
        private DevExpress.XtraEditors.PanelControl pnlCustomerPaymentsMain;
        private DevExpress.XtraLayout.LayoutControl layoutControlSentCustomerPayments;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateSendCustomerPayments;
        private DevExpress.XtraGrid.GridControl gridQBSendCustomerPayments;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCustomerPayments;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPaymentGrid;
        private DevExpress.XtraEditors.MarqueeProgressBarControl loadingBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgressBar;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsID;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsReceivedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsReceivedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsReferenceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsPaymentMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsInvoiceID;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsServiceAgreementID;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsServiceTicketID;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsInvoiceAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsInvoiceTax;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsRecordType;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsInvoiceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsOrderName;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsBillToID;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsBillToName;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsBillToLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsJobNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsProjectStatus;
        private DevExpress.XtraBars.BarButtonItem btnCheckForPaidInvoices;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    }
}
