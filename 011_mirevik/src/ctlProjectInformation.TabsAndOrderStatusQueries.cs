/*
 * Loads each tab's data when the tab is selected, records team membership as list items are
 * checked, and feeds the order-status grid and the dollar chart. Order status uses two raw SQL
 * queries run through Dapper: one returns a row per booked order of the project, the other the
 * purchase-order acknowledgements for all of its orders. The results are kept in orderStatusOrders
 * and orderStatusAcks. The grid's master-detail events then filter the acknowledgement list by
 * ProjectOrderID each time a row is expanded, so acknowledgements must be loaded before rows are
 * opened. The crosshair handler tidies the tooltip of the chart built by
 * PopulateProjectDetailsChart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dapper;

namespace mirevik
{
    public partial class ctlProjectInformation : DevExpress.XtraEditors.XtraUserControl
    {
        private async void tabControlMain_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The switch is on the page's Name, so renaming a page stops its data from loading
            // here.
            switch (e.Page.Name)
            {
                // The contacts tab needs no loading here.
                case "tabPageContacts":
                    {
                        break;
                    }

                case "tabPageTeamMembers":
                    {
                        // Team members are built once; later visits to the tab keep the existing
                        // list.
                        if (listTeamMembers.DataSource is not null)
                            break;
                        await BuildTeamMembers();
                        break;
                    }

                case "tabPageActivity":
                    {
                        // Activity is fetched again on every visit to the tab.
                        using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
                        {
                            var projRepo = new  jalvoTec.Repositories.EMProjectRepository(context);
                            var activityList = await projRepo.GetProjectActivity(ParentProject.ID);
                            gridProjectActivity.DataSource = activityList;
                        }

                        break;
                    }

                case "tabPageOrderStatus":
                    {
                        // The loading panel covers the grid while both queries run one after the
                        // other.
                        viewProjOrderStatus.LoadingPanelVisible = true;
                        // The orders query is limited by the current user through @UserID and by
                        // the project, while the acknowledgements query is limited only by the
                        // project.
                        orderStatusOrders = await LoadDynamicDataAsync(jalvoTec.BusinessObjects.Globals.ConnectionString, GetOrdersQuery(), new { UserID = Functions.UserID, ProjectID = ParentProject.ID });
                        orderStatusAcks = await LoadDynamicDataAsync(jalvoTec.BusinessObjects.Globals.ConnectionString, GetAckQuery(), new { ProjectID = ParentProject.ID });
                        // The grid is bound only after the acknowledgements are loaded as well, so
                        // an expanded row can always find its child list.
                        gridProjOrderStatus.DataSource = orderStatusOrders;
                        viewProjOrderStatus.RefreshData();
                        viewProjOrderStatus.LoadingPanelVisible = false;
                        break;
                    }
            }
        }

        private async void listTeamMembers_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // While isRunning is set, the event is ignored and nothing is written to the database.
            if (isRunning)
                return;
            using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {
                // The item value is cast to int, so every item must carry an integer user ID.
                int userId = (int)listTeamMembers.GetItemValue(e.Index);
                string userName = listTeamMembers.GetItemText(e.Index);
                var projRepo = new  jalvoTec.Repositories.EMProjectRepository(context);
                // A checked state adds the user to the project team; any other state removes them.
                await projRepo.AddRemoveProjectTeamMember(ParentProject.ID, userId, e.State == CheckState.Checked);
            }
        }

        /// <summary>
        /// Runs a query that takes no parameters; the overload below does the work.
        /// </summary>
        public Task<List<object>> LoadDynamicDataAsync(string connectionString, string query)
        {
            return LoadDynamicDataAsync(connectionString, query, null);
        }

        /// <summary>
        /// Opens a fresh connection and runs the query through Dapper's non-generic QueryAsync,
        /// which gives one dynamic row per result row with its columns as properties. ToList copies
        /// the rows into a list before the using block closes the connection. parameters is an
        /// object whose property names match the @ names in the SQL.
        /// </summary>
        private async Task<List<object>> LoadDynamicDataAsync(string connectionString, string query, object parameters)
        {
            using (var connection = new System.Data.SqlClient.SqlConnection(connectionString))
            {
                await connection.OpenAsync();
                
                var result = await connection.QueryAsync(query, parameters);
                return result.ToList();
            }
        }

        private string GetOrdersQuery()
        {
            // Returns one row per order of @ProjectID that has an OrderBookDate, and only when the
            // project's primary salesperson is one the user manages in UserManagerOf. The inner
            // joins also drop an order when the project lacks a company or primary-salesperson
            // row. Per-order totals, counts, invoices and deposits come from grouped CTEs joined
            // with LEFT JOIN and ISNULL, so an order with no items, acknowledgements or payments
            // shows 0. OUTER APPLY repeats the order row once per row that GetProjectTeamMembers
            // returns, and keeps it with a null TeamMembers when there are none.
            string query = @"
								WITH AllowedSalespeople AS 
								(
									SELECT um.Salesperson
									FROM dbo.UserManagerOf AS um
									WHERE um.UserID = @UserID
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
									WHERE PR.ProjectID = @ProjectID
									  AND POE.OrderBookDate IS NOT NULL
								),
								POI AS (
									SELECT ProjectOrderID,
										   SUM(Qty) AS NumberOfItems,
										   SUM(ISNULL(LineTotal,0)) AS OrderTotal,
										   SUM(ISNULL(Tax,0)) AS OrderTax,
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
										   SUM(ISNULL(InvoiceAmount,0)) AS InvoicedAmount,
										   SUM(ISNULL(Tax,0)) AS InvoicedTax,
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
                                    b.EstInstallDate,
                                    b.EstCompletionDate,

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

									ISNULL(poi.OrderSalePrice,0)            AS OrderSalePriceWithTax,
									ISNULL(poi.OrderTotal,0)                AS OrderSalePrice,
									ISNULL(poi.OrderTax,0)                  AS OrderSalesTax,
									ISNULL(pay.InvoicedAmount,0)            AS InvoicedAmount,
									ISNULL(pay.InvoicedTax,0)               AS InvoicedTax,
									ISNULL(pay.Invoiced,0)                  AS Invoiced,
									ISNULL(dep.Deposits,0)                  AS Deposits,

									pc.PrimaryContact,
									pc.PrimaryContactMainPhone,
									pc.PrimaryContactEmail,
									b.TermsofSale,
									b.Designer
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
								OUTER APPLY (SELECT TeamMember FROM GetProjectTeamMembers(b.ProjectID)) AS gptm;";

            // Whitespace is collapsed before the text is sent to the server.
            return CleanQuery(query);
        }

        private string GetAckQuery()
        {
            string query = @"SELECT RTRIM(PO.AssignedPO) AS PONum
		    , PO.RevisedPONumber
		    , PO.RequestedShipDate
		    , PO.ProjectOrderID
		    , PO.IssuedToVendorOn
		    , PO.CreateDate AS POCreateDate
		    , RTRIM(dbo.Companies.CompanyName) AS Vendor
		    , RTRIM(dbo.Companies.LocationName) AS VendorLocation
		    , RTRIM(dbo.Companies.MainPhone) AS VendorPhone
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
            , Acks.TrackingNumber
		    FROM dbo.ProjectPurchaseOrders PO
		    LEFT OUTER JOIN dbo.ProjectPurchaseOrderAcknowledgements Acks ON Acks.POID = PO.POID
		    INNER JOIN dbo.Companies ON PO.VendorID = dbo.Companies.CompanyID 
            WHERE PO.Deleted = 0 AND PO.RevisedPONumber IS NULL AND PO.ProjectOrderID IN 
			(
			SELECT ProjectOrderId 
            FROM ProjectOrderEntry 
            WHERE ProjectID = @ProjectID
			)
		    ";

            return CleanQuery(query);
        }

        /// <summary>
        /// Turns CRLF and tabs into spaces and trims the ends, then replaces double spaces in one
        /// pass. Replace works left to right without overlapping, so a run of eight spaces becomes
        /// four and a run of five becomes three; SQL accepts the runs that remain.
        /// </summary>
        private string CleanQuery(string query)
        {
            return query.Replace("\r\n", " ").Replace("\t", " ").Trim().Replace("  ", " ");
        }

        private void viewProjOrderStatus_MasterRowGetChildList(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs e)
        {
            // The cell is cast straight to int, so every master row must have a ProjectOrderID.
            int orderId = (int)viewProjOrderStatus.GetRowCellValue(e.RowHandle, "ProjectOrderID");
            // The rows are dynamic, so ProjectOrderID is looked up at run time on each
            // acknowledgement row; an order with no acknowledgements gets an empty list.
            e.ChildList = orderStatusAcks.Where(i => ((dynamic)i).ProjectOrderID == orderId).ToList();
        }

        private void viewProjOrderStatus_MasterRowGetRelationCount(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs e)
        {
            // Every order row reports one detail relation, so each one shows an expand button even
            // when its child list turns out empty.
            e.RelationCount = 1;
        }

        private void viewProjOrderStatus_MasterRowGetRelationName(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            // Names the single detail level "Acks", the name the grid uses for the child level.
            e.RelationName = "Acks";
        }

        /// <summary>
        /// Handles the tooltip of the chart from PopulateProjectDetailsChart, where each stage's
        /// row is non-zero only in its own stage's columns, so mostly zero entries reach this loop.
        /// </summary>
        private void chartDollarInfo_CustomDrawCrosshair(object sender, DevExpress.XtraCharts.CustomDrawCrosshairEventArgs e)
        {
            // Iterate through a list of crosshair elements. 
            foreach (DevExpress.XtraCharts.CrosshairElementGroup group in e.CrosshairElementGroups)
            {
                var elements = group.CrosshairElements;

                // Remove elements with a zero value and label the rest as currency.
                // Iterate backwards so that removing an element does not skip the next one.
                for (int i = elements.Count - 1; i >= 0; i--)
                {
                    DevExpress.XtraCharts.CrosshairElement element = elements[i];
                    // Values[0] holds the point's value; converting it to decimal allows an exact
                    // comparison with 0.
                    var val = Convert.ToDecimal(element.SeriesPoint.Values[0]);
                    if (val == 0)
                    {
                        elements.RemoveAt(i);
                    }
                    else
                    {
                        // C0 formats the value as currency in the current culture with no
                        // decimals; in a US English culture a Quoted Tax point of 1234.56 reads
                        // "Quoted Tax: $1,235".
                        element.LabelElement.Text = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}: {1:C0}", element.Series.Name, val);
                    }
                }
            }
        }
    }
}
