/*
 * Builds an orders screen as a tab strip of six pages, two of which (Order Status and Backlog)
 * hold a grid inside a SQLGridTemplateControl. InitializeComponent creates the controls and wires
 * tab selection to a handler. The first time either of those pages is shown with no data bound,
 * the handler builds a SQL query scoped to the logged-in user. It then passes the query, with the
 * grid, view and template, to subs.BindDevXSQLGridAsync. Backlog sends one flat query, while Order
 * Status sends a per-order summary plus a purchase-order acknowledgement query, both returning
 * ProjectOrderID, the column named in that call. The other four pages are built but load nothing.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using mirevik.Grid_Template;
using jalvoTec.BusinessObjects;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.MainForms
{
    public class ctlOrders : DevExpress.XtraEditors.XtraUserControl
    {
        private XtraTabControl tabOrders;
        private XtraTabPage tabPageHome;
        private XtraTabPage tabPageOrderStatus;
        private XtraTabPage tabPageAcknowledged;
        private XtraTabPage tabPageReceived;
        private XtraTabPage tabPageScheduled;
        private XtraTabPage tabPageBacklog;
        /// <summary>
        /// Each template docks its grid into SplitContainer.Panel2 and starts with Panel1
        /// collapsed, so only the grid is visible on the page.
        /// </summary>
        private SQLGridTemplateControl gridTemplateOrderStatus;
        private DevExpress.XtraGrid.GridControl gridNewOrderStatusAll;
        private GridView viewNewOrderStatusAll;
        private SQLGridTemplateControl gridTemplateBacklog;
        private DevExpress.XtraGrid.GridControl gridNewBacklog;
        private GridView viewNewBacklog;

        /// <summary>
        /// Chooses the backlog query form: true takes every salesperson listed for the user in
        /// UserManagerOf, false keeps only rows flagged primarysalesperson = 1; nothing in this
        /// class changes it after initialisation.
        /// </summary>
        private bool showManagedInGrids = true;
        /// <summary>
        /// Read once when the control is constructed, so the backlog query uses the user logged in
        /// at that moment even if Globals changes later.
        /// </summary>
        private int UserID = Globals.LoggedInUser.ID;
        private IContainer components = null;

        /// <summary>
        /// Only builds controls; no query runs until the user switches to a tab that loads data.
        /// </summary>
        public ctlOrders()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs as async void, so an exception from a load is raised on the UI synchronization
        /// context rather than returned to a caller.
        /// </summary>
        private async void tabOrders_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Routing is by the page's Name string, so renaming a page in InitializeComponent
            // without updating these cases stops it from loading.
            switch (e.Page.Name)
            {
                case "tabPageHome":
                    break;
                case "tabPageOrderStatus":
                    // Loads only while the grid has no data source, so once it is bound,
                    // revisiting the tab reuses the existing data instead of querying again.
                    if (gridNewOrderStatusAll.DataSource == null)
                        await LoadOrderStatus();

                    break;
                case "tabPageAcknowledged":
                    break;
                case "tabPageReceived":
                    break;
                case "tabPageScheduled":
                    break;
                case "tabPageBacklog":
                    // Same lazy load as Order Status: the backlog query runs only while
                    // gridNewBacklog has no data source.
                    if (gridNewBacklog.DataSource == null)
                        await LoadBacklog();

                    break;
            }
        }

        private async Task LoadBacklog()
        {
            string sql;

            // Both branches select from OrderBacklogV7 for projects whose salesperson appears
            // under this user, excluding cancelled rows and rows without an Orderbookdate; they
            // differ only in the primarysalesperson filter.
            if (showManagedInGrids)
            {
                sql = "Select * from OrderBacklogV7 where ProjectID in " +
                    "(Select ProjectID from ProjectSalespeople where Salesperson in " +
                    string.Format("(Select Salesperson from UserManagerOf where userid = {0})) ", UserID) +
                    "and cancelled = 0 and Orderbookdate is not null";
            }
            else
            {
                sql = "Select * from OrderBacklogV7 where ProjectID in " +
                    "(Select ProjectID from ProjectSalespeople where Salesperson in " +
                    string.Format("(Select Salesperson from UserManagerOf where userid = {0} and primarysalesperson = 1)) ", UserID) +
                    "and cancelled = 0 and Orderbookdate is not null";
            }

            // No detail query, key column or relation name is passed here, unlike the Order Status
            // call, so the backlog is bound as a single flat query.
            await subs.BindDevXSQLGridAsync(gridNewBacklog, viewNewBacklog, sql, "", "", false, "", gridTemplateBacklog);
        }

        /// <summary>
        /// Builds two queries and binds them together: one row per open order for the user's
        /// salespeople, plus purchase-order acknowledgement rows that share the order's
        /// ProjectOrderID.
        /// </summary>
        private async Task LoadOrderStatus()
        {
            // BaseOrders keeps orders that are not cancelled, not completed, not marked
            // OrderComplete and have a book date, and only where the primary salesperson is listed
            // for Functions.UserID in UserManagerOf. The POI, InvNYR, Ack, POCnt, Pay and Dep CTEs
            // are grouped by order, so each left join adds at most one row and ISNULL turns a
            // missing match into 0. For example, three acknowledgements with two ship dates give
            // AcknowledgmentCount 3, AcknowledgmentsShipped 2 and AcknowledgmentsNotShipped 1.
            string OrdersQuery = string.Format(@"
								WITH AllowedSalespeople AS 
								(
									SELECT um.Salesperson
									FROM dbo.UserManagerOf AS um
									WHERE um.UserID = {0}
								),
								BaseOrders AS (
									SELECT
										PR.ProjectID,
										PR.JobNumber,
										PR.ProjectName,
										PR.ProjectStatus,
										PR.ProjectType,
										ISNULL(PR.HotJob,0)      AS HotJob,
										ISNULL(PR.OnHold,0)      AS OnHold,
										PR.CorporateDivisionID,
										PR.ProjectManager,
										PR.Designer,
										PR.EstInstallDate,
										PR.EstCompletionDate,

										CO.CompanyName,
										CO.Address,
										CO.LocationName,
										CO.ZipCodeID,
										CO.SalesTerritory,

										PS.PrimarySalesperson,
										PS.Salespeople,

										POE.ProjectOrderID,
										POE.OrderBookDate,
										POE.RequestedInstallStart,
										POE.RequiresInstallation,
										POE.Name,
										POE.ConfirmedWith,
										POE.CustomerPO,
										POE.ShipVia,
										POE.RequestedComplete,
										POE.InstallersPerDay,
										POE.InstallationDays,
										POE.Trucks,
										POE.OrderType,
										POE.ExpectedComplete,
										POE.AllProductReceivedDate,
										POE.ImplementationCompletedOn,
										ISNULL(POE.AllProductReceived,0) AS AllProductReceived,
										POE.OrderStatus,
										POE.OrderNote,
										POE.TermsofSale
									FROM dbo.Projects                 AS PR
									INNER JOIN dbo.ProjectOrderEntry  AS POE ON POE.ProjectID = PR.ProjectID
									INNER JOIN dbo.Companies          AS CO  ON CO.CompanyID = PR.CompanyID
									INNER JOIN dbo.PrimarySalespeople AS PS  ON PS.ProjectID = PR.ProjectID
									INNER JOIN AllowedSalespeople     AS ALS ON ALS.Salesperson = PS.PrimarySalesperson
									WHERE PR.Cancelled = 0
									  AND PR.Completed = 0
									  AND POE.OrderComplete = 0
									  AND POE.OrderBookDate IS NOT NULL
								),
								POI AS (
									SELECT ProjectOrderID,
										   SUM(Qty) AS NumberOfItems,
										   SUM(ISNULL(LineTotal,0) + ISNULL(Tax,0)) AS OrderSalePrice
									FROM dbo.ProjectOrderItems
									GROUP BY ProjectOrderID
								),
								InvNYR AS (
									SELECT AllocatedToOrder AS ProjectOrderID,
										   COUNT(*) AS InventoryNotYetReceived
									FROM dbo.InventoryStockItems
									WHERE ReceivedDate IS NULL
									GROUP BY AllocatedToOrder
								),
								Ack AS (
									SELECT ProjectOrderID,
										   COUNT(*) AS AcknowledgmentCount,
										   SUM(CASE WHEN ShipDate     IS NOT NULL THEN 1 ELSE 0 END) AS AcknowledgmentsShipped,
										   SUM(CASE WHEN ShipDate     IS NULL     THEN 1 ELSE 0 END) AS AcknowledgmentsNotShipped,
										   SUM(CASE WHEN ReceivedDate IS NOT NULL THEN 1 ELSE 0 END) AS AcknowledgmentsReceived,
										   SUM(CASE WHEN ReceivedDate IS NULL     THEN 1 ELSE 0 END) AS AcknowledgmentsNotReceived
									FROM dbo.CountAcknowledgmentsView
									GROUP BY ProjectOrderID
								),
								POCnt AS (
									SELECT ProjectOrderID, COUNT(*) AS POCount
									FROM dbo.ProjectPurchaseOrders
									GROUP BY ProjectOrderID
								),
								Pay AS (
									SELECT ProjectOrderID,
										   SUM(ISNULL(InvoiceAmount,0) + ISNULL(Tax,0)) AS Invoiced
									FROM dbo.ProjectPayments
									GROUP BY ProjectOrderID
								),
								Dep AS (
									SELECT ProjectOrderID,
										   SUM(ISNULL(DepositAmount,0)) AS Deposits
									FROM dbo.Deposits
									GROUP BY ProjectOrderID
								),
								PONotRecv AS (
									SELECT ProjectOrderID, Balance
									FROM dbo.POItemsNotYetReceived
								),
								PC AS (
									SELECT ProjectID,
										   PrimaryContact,
										   PrimaryContactMainPhone,
										   PrimaryContactEmail
									FROM dbo.PrimaryContactView
								),
								PSCI AS (
									SELECT ProjectID,
										   LastStatusChangeDate,
										   StatusChangeDays
									FROM dbo.ProjectStatusChangeInfo
								)
								SELECT
									b.ProjectID,
									RTRIM(b.JobNumber)            AS JobNumber,
									RTRIM(b.ProjectName)          AS ProjectName,
									RTRIM(b.CompanyName)          AS EndUser,
									RTRIM(b.Address)              AS EndUserAddress,
									b.OrderBookDate,
									RTRIM(b.ProjectStatus)        AS ProjectStatus,
									RTRIM(b.LocationName)         AS Location,
									RTRIM(b.ProjectType)          AS ProjectType,
									b.RequestedInstallStart,
									b.HotJob,
									b.OnHold,
									b.CorporateDivisionID,
									b.ProjectOrderID,

									RTRIM(zc.ZipCode)             AS ZipCode,
									RTRIM(zc.City)                AS City,
									RTRIM(zc.County)              AS County,
									RTRIM(zc.State)               AS State,

									b.RequiresInstallation,
									RTRIM(b.Name)                 AS OrderName,
									RTRIM(b.ConfirmedWith)        AS ReleasedBy,
									RTRIM(b.CustomerPO)           AS CustomerPO,
									RTRIM(b.ShipVia)              AS ShipVia,
									b.RequestedComplete,
									b.InstallersPerDay,
									b.InstallationDays,
									b.Trucks,
									RTRIM(b.OrderType)            AS OrderType,
									b.ExpectedComplete,
									b.AllProductReceivedDate,

									psci.LastStatusChangeDate,
									psci.StatusChangeDays,
									b.ProjectManager,

									flsd.FirstSchedInstallDay,
									flsd.LastSchedInstallDay,

									b.ImplementationCompletedOn,
									b.SalesTerritory,
									b.PrimarySalesperson,
									b.OrderNote,
									b.Salespeople,
									b.OrderStatus,

									ISNULL(poi.NumberOfItems,0)             AS NumberOfItems,
									ISNULL(inv.InventoryNotYetReceived,0)   AS InventoryNotYetReceived,
									ISNULL(nyr.Balance,0)                   AS POItemsNotYetReceived,
									ISNULL(ack.AcknowledgmentCount,0)       AS AcknowledgmentCount,
									ISNULL(ack.AcknowledgmentsShipped,0)    AS AcknowledgmentsShipped,
									ISNULL(ack.AcknowledgmentsNotShipped,0) AS AcknowledgmentsNotShipped,
									ISNULL(ack.AcknowledgmentsReceived,0)   AS AcknowledgmentsReceived,
									ISNULL(ack.AcknowledgmentsNotReceived,0)AS AcknowledgmentsNotReceived,
									ISNULL(poc.POCount,0)                   AS POCount,
									b.AllProductReceived,

									gptm.TeamMember                         AS TeamMembers,

									ISNULL(poi.OrderSalePrice,0)            AS OrderSalePrice,
									ISNULL(pay.Invoiced,0)                  AS Invoiced,
									ISNULL(dep.Deposits,0)                  AS Deposits,

									pc.PrimaryContact,
									pc.PrimaryContactMainPhone,
									pc.PrimaryContactEmail,
									b.TermsofSale,
									b.Designer,
									b.EstInstallDate,
									b.EstCompletionDate
								FROM BaseOrders AS b
								LEFT JOIN dbo.ZipCodes            AS zc   ON zc.ZipCodeID = b.ZipCodeID
								LEFT JOIN PSCI                    AS psci ON psci.ProjectID = b.ProjectID
								LEFT JOIN dbo.FirstLastSchedDates AS flsd ON flsd.ProjectOrderID = b.ProjectOrderID
								LEFT JOIN PC                      AS pc   ON pc.ProjectID = b.ProjectID
								LEFT JOIN POI                     AS poi  ON poi.ProjectOrderID = b.ProjectOrderID
								LEFT JOIN InvNYR                  AS inv  ON inv.ProjectOrderID = b.ProjectOrderID
								LEFT JOIN PONotRecv               AS nyr  ON nyr.ProjectOrderID = b.ProjectOrderID
								LEFT JOIN Ack                     AS ack  ON ack.ProjectOrderID = b.ProjectOrderID
								LEFT JOIN POCnt                   AS poc  ON poc.ProjectOrderID = b.ProjectOrderID
								LEFT JOIN Pay                     AS pay  ON pay.ProjectOrderID = b.ProjectOrderID
								LEFT JOIN Dep                     AS dep  ON dep.ProjectOrderID = b.ProjectOrderID
								OUTER APPLY (SELECT TeamMember FROM GetProjectTeamMembers(b.ProjectID)) AS gptm;", Functions.UserID);

            // Returns every purchase order that is not deleted and has no RevisedPONumber, for all
            // orders rather than only those in OrdersQuery. The left join keeps POs without
            // acknowledgements, giving NULL acknowledgement columns, while the inner join drops
            // any PO whose VendorID has no matching company.
            string AcknowledgementsQuery = @"SELECT PO.AssignedPO AS PONum
									   , PO.RevisedPONumber
									   , PO.RequestedShipDate
									   , PO.ProjectOrderID
									   , PO.IssuedToVendorOn
									   , PO.CreateDate AS POCreateDate
									   , RTRIM(VEN.CompanyName) AS Vendor
									   , RTRIM(VEN.LocationName) AS VendorLocation
									   , RTRIM(VEN.MainPhone) AS VendorPhone
									   , Acks.AcknowledgementNumber
									   , Acks.AckShipDate
									   , Acks.ShipDate
									   , Acks.ReceivedDate
									   , Acks.ReceivedBy
									   , Acks.AckNote
									   , Acks.CreateDate
									   , Acks.ProjectPOAcknowledgementID
									   , Acks.PlannedDeliveryDate
									   , Acks.ShipmentType
									   , Acks.ShippedBy
									   , Acks.DeliveryGroup
									   , Acks.Shipped
									   FROM dbo.ProjectPurchaseOrders PO
									  LEFT OUTER JOIN dbo.ProjectPurchaseOrderAcknowledgements Acks ON Acks.POID = PO.POID
									  INNER JOIN dbo.Companies VEN ON PO.VendorID = VEN.CompanyID    
									   WHERE PO.Deleted = 0 AND PO.RevisedPONumber IS NULL";

            // The order query is the main source and the acknowledgement query is the detail, with
            // ProjectOrderID named as the shared column and "PurchaseOrderInfo" as the relation
            // name.
            await subs.BindDevXSQLGridAsync(gridNewOrderStatusAll, viewNewOrderStatusAll, OrdersQuery, AcknowledgementsQuery, "ProjectOrderID", true, "PurchaseOrderInfo", gridTemplateOrderStatus);
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then lets the
        /// base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every BeginInit and SuspendLayout here is paired with an EndInit or ResumeLayout at the
        /// end, so properties are applied as one batch before layout runs. SelectedTabPage is set
        /// to Home before the SelectedPageChanged handler is attached, so building the control
        /// triggers no data load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ctlOrders));
            tabOrders = new DevExpress.XtraTab.XtraTabControl();
            tabPageHome = new DevExpress.XtraTab.XtraTabPage();
            tabPageOrderStatus = new DevExpress.XtraTab.XtraTabPage();
            gridTemplateOrderStatus = new SQLGridTemplateControl();
            gridNewOrderStatusAll = new DevExpress.XtraGrid.GridControl();
            viewNewOrderStatusAll = new DevExpress.XtraGrid.Views.Grid.GridView();
            tabPageAcknowledged = new DevExpress.XtraTab.XtraTabPage();
            tabPageReceived = new DevExpress.XtraTab.XtraTabPage();
            tabPageScheduled = new DevExpress.XtraTab.XtraTabPage();
            tabPageBacklog = new DevExpress.XtraTab.XtraTabPage();
            gridTemplateBacklog = new SQLGridTemplateControl();
            gridNewBacklog = new DevExpress.XtraGrid.GridControl();
            viewNewBacklog = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((ISupportInitialize)tabOrders).BeginInit();
            tabOrders.SuspendLayout();
            tabPageOrderStatus.SuspendLayout();
            ((ISupportInitialize)gridTemplateOrderStatus.SplitContainer).BeginInit();
            ((ISupportInitialize)gridTemplateOrderStatus.SplitContainer.Panel1).BeginInit();
            ((ISupportInitialize)gridTemplateOrderStatus.SplitContainer.Panel2).BeginInit();
            gridTemplateOrderStatus.SplitContainer.Panel2.SuspendLayout();
            gridTemplateOrderStatus.SplitContainer.SuspendLayout();
            gridTemplateOrderStatus.SuspendLayout();
            ((ISupportInitialize)gridNewOrderStatusAll).BeginInit();
            ((ISupportInitialize)viewNewOrderStatusAll).BeginInit();
            tabPageBacklog.SuspendLayout();
            ((ISupportInitialize)gridTemplateBacklog.SplitContainer).BeginInit();
            ((ISupportInitialize)gridTemplateBacklog.SplitContainer.Panel1).BeginInit();
            ((ISupportInitialize)gridTemplateBacklog.SplitContainer.Panel2).BeginInit();
            gridTemplateBacklog.SplitContainer.Panel2.SuspendLayout();
            gridTemplateBacklog.SplitContainer.SuspendLayout();
            gridTemplateBacklog.SuspendLayout();
            ((ISupportInitialize)gridNewBacklog).BeginInit();
            ((ISupportInitialize)viewNewBacklog).BeginInit();
            SuspendLayout();
            // 
            // tabOrders
            // 
            tabOrders.Dock = DockStyle.Fill;
            tabOrders.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            tabOrders.Location = new System.Drawing.Point(0, 0);
            tabOrders.Name = "tabOrders";
            tabOrders.SelectedTabPage = tabPageHome;
            tabOrders.Size = new System.Drawing.Size(2105, 1003);
            tabOrders.TabIndex = 0;
            tabOrders.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabPageHome, tabPageOrderStatus, tabPageAcknowledged, tabPageReceived, tabPageScheduled, tabPageBacklog });
            tabOrders.SelectedPageChanged += tabOrders_SelectedPageChanged;
            // 
            // tabPageHome
            // 
            tabPageHome.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabPageHome.ImageOptions.SvgImage");
            tabPageHome.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            tabPageHome.Name = "tabPageHome";
            tabPageHome.Size = new System.Drawing.Size(2103, 961);
            tabPageHome.Text = "Home";
            // 
            // tabPageOrderStatus
            // 
            tabPageOrderStatus.Controls.Add(gridTemplateOrderStatus);
            tabPageOrderStatus.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabPageOrderStatus.ImageOptions.SvgImage");
            tabPageOrderStatus.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            tabPageOrderStatus.Name = "tabPageOrderStatus";
            tabPageOrderStatus.Size = new System.Drawing.Size(2103, 961);
            tabPageOrderStatus.Text = "Order Status";
            // 
            // gridTemplateOrderStatus
            // 
            gridTemplateOrderStatus.Dock = DockStyle.Fill;
            gridTemplateOrderStatus.Location = new System.Drawing.Point(0, 0);
            gridTemplateOrderStatus.Margin = new Padding(4);
            gridTemplateOrderStatus.Name = "gridTemplateOrderStatus";
            gridTemplateOrderStatus.Size = new System.Drawing.Size(2103, 961);
            // 
            // gridTemplateOrderStatus.SplitContainer
            // 
            gridTemplateOrderStatus.SplitContainer.Collapsed = true;
            gridTemplateOrderStatus.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateOrderStatus.SplitContainer.Dock = DockStyle.Fill;
            gridTemplateOrderStatus.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateOrderStatus.SplitContainer.Margin = new Padding(4);
            gridTemplateOrderStatus.SplitContainer.Name = "SplitContainer";
            gridTemplateOrderStatus.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridTemplateOrderStatus.SplitContainer.Panel1.Text = "Panel1";
            gridTemplateOrderStatus.SplitContainer.Panel2.Controls.Add(gridNewOrderStatusAll);
            gridTemplateOrderStatus.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateOrderStatus.SplitContainer.Size = new System.Drawing.Size(2103, 961);
            gridTemplateOrderStatus.SplitContainer.SplitterPosition = 378;
            gridTemplateOrderStatus.SplitContainer.TabIndex = 1;
            gridTemplateOrderStatus.SQLQuery = null;
            gridTemplateOrderStatus.TabIndex = 0;
            // 
            // gridNewOrderStatusAll
            // 
            gridNewOrderStatusAll.Dock = DockStyle.Fill;
            gridNewOrderStatusAll.Location = new System.Drawing.Point(0, 0);
            gridNewOrderStatusAll.MainView = viewNewOrderStatusAll;
            gridNewOrderStatusAll.Name = "gridNewOrderStatusAll";
            gridNewOrderStatusAll.Size = new System.Drawing.Size(1707, 961);
            gridNewOrderStatusAll.TabIndex = 0;
            gridNewOrderStatusAll.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewNewOrderStatusAll });
            // 
            // viewNewOrderStatusAll
            // 
            viewNewOrderStatusAll.GridControl = gridNewOrderStatusAll;
            viewNewOrderStatusAll.Name = "viewNewOrderStatusAll";
            // 
            // tabPageAcknowledged
            // 
            tabPageAcknowledged.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabPageAcknowledged.ImageOptions.SvgImage");
            tabPageAcknowledged.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            tabPageAcknowledged.Name = "tabPageAcknowledged";
            tabPageAcknowledged.Size = new System.Drawing.Size(2103, 961);
            tabPageAcknowledged.Text = "Acknolwedged";
            // 
            // tabPageReceived
            // 
            tabPageReceived.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabPageReceived.ImageOptions.SvgImage");
            tabPageReceived.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            tabPageReceived.Name = "tabPageReceived";
            tabPageReceived.Size = new System.Drawing.Size(2103, 961);
            tabPageReceived.Text = "Received";
            // 
            // tabPageScheduled
            // 
            tabPageScheduled.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabPageScheduled.ImageOptions.SvgImage");
            tabPageScheduled.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            tabPageScheduled.Name = "tabPageScheduled";
            tabPageScheduled.Size = new System.Drawing.Size(2103, 961);
            tabPageScheduled.Text = "Scheduled";
            // 
            // tabPageBacklog
            // 
            tabPageBacklog.Controls.Add(gridTemplateBacklog);
            tabPageBacklog.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabPageBacklog.ImageOptions.SvgImage");
            tabPageBacklog.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            tabPageBacklog.Name = "tabPageBacklog";
            tabPageBacklog.Size = new System.Drawing.Size(2103, 961);
            tabPageBacklog.Text = "Backlog";
            // 
            // gridTemplateBacklog
            // 
            gridTemplateBacklog.Dock = DockStyle.Fill;
            gridTemplateBacklog.Location = new System.Drawing.Point(0, 0);
            gridTemplateBacklog.Margin = new Padding(4);
            gridTemplateBacklog.Name = "gridTemplateBacklog";
            gridTemplateBacklog.Size = new System.Drawing.Size(2103, 961);
            // 
            // gridTemplateBacklog.SplitContainer
            // 
            gridTemplateBacklog.SplitContainer.Collapsed = true;
            gridTemplateBacklog.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateBacklog.SplitContainer.Dock = DockStyle.Fill;
            gridTemplateBacklog.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateBacklog.SplitContainer.Margin = new Padding(4);
            gridTemplateBacklog.SplitContainer.Name = "SplitContainer";
            gridTemplateBacklog.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridTemplateBacklog.SplitContainer.Panel1.Text = "Panel1";
            gridTemplateBacklog.SplitContainer.Panel2.Controls.Add(gridNewBacklog);
            gridTemplateBacklog.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateBacklog.SplitContainer.Size = new System.Drawing.Size(2103, 961);
            gridTemplateBacklog.SplitContainer.SplitterPosition = 378;
            gridTemplateBacklog.SplitContainer.TabIndex = 1;
            gridTemplateBacklog.SQLQuery = null;
            gridTemplateBacklog.TabIndex = 0;
            // 
            // gridNewBacklog
            // 
            gridNewBacklog.Dock = DockStyle.Fill;
            gridNewBacklog.Location = new System.Drawing.Point(0, 0);
            gridNewBacklog.MainView = viewNewBacklog;
            gridNewBacklog.Name = "gridNewBacklog";
            gridNewBacklog.Size = new System.Drawing.Size(1707, 961);
            gridNewBacklog.TabIndex = 0;
            gridNewBacklog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewNewBacklog });
            // 
            // viewNewBacklog
            // 
            viewNewBacklog.GridControl = gridNewBacklog;
            viewNewBacklog.Name = "viewNewBacklog";
            // 
            // ctlOrders
            // 
            AccessibleName = "Orders";
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tabOrders);
            Name = "ctlOrders";
            Size = new System.Drawing.Size(2105, 1003);
            ((ISupportInitialize)tabOrders).EndInit();
            tabOrders.ResumeLayout(false);
            tabPageOrderStatus.ResumeLayout(false);
            ((ISupportInitialize)gridTemplateOrderStatus.SplitContainer.Panel1).EndInit();
            ((ISupportInitialize)gridTemplateOrderStatus.SplitContainer.Panel2).EndInit();
            gridTemplateOrderStatus.SplitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)gridTemplateOrderStatus.SplitContainer).EndInit();
            gridTemplateOrderStatus.SplitContainer.ResumeLayout(false);
            gridTemplateOrderStatus.ResumeLayout(false);
            gridTemplateOrderStatus.PerformLayout();
            ((ISupportInitialize)gridNewOrderStatusAll).EndInit();
            ((ISupportInitialize)viewNewOrderStatusAll).EndInit();
            tabPageBacklog.ResumeLayout(false);
            ((ISupportInitialize)gridTemplateBacklog.SplitContainer.Panel1).EndInit();
            ((ISupportInitialize)gridTemplateBacklog.SplitContainer.Panel2).EndInit();
            gridTemplateBacklog.SplitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)gridTemplateBacklog.SplitContainer).EndInit();
            gridTemplateBacklog.SplitContainer.ResumeLayout(false);
            gridTemplateBacklog.ResumeLayout(false);
            gridTemplateBacklog.PerformLayout();
            ((ISupportInitialize)gridNewBacklog).EndInit();
            ((ISupportInitialize)viewNewBacklog).EndInit();
            ResumeLayout(false);
        }
    }
}
