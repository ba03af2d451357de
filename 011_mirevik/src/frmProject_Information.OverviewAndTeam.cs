/*
 * Builds and feeds the grids of the project information control. There is an order-status grid
 * with each open order's acknowledgments nested under it, a one-table overview grid, a
 * user-activity grid, and a team grid of division users with an editable Active tick.
 * BuildOrderStatus and Overview each wrap their data in a GridTemplate added to a panel, keeping
 * the inner grid in osGrid or ordGrid. LoadOtherProjectinformation fills the team grid and marks
 * members with its edit handler detached, then attaches TeamGrid_AfterCellUpdate, which inserts or
 * deletes ProjectTeams rows as ticks change.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

public partial class frmProject_Information : UserControl {
	private void BuildOrderStatus() {
		DataSet dataSet = new DataSet();
		// Returns one row per order of project prID that is booked (OrderBookDate set) and not
		// complete, on a project neither cancelled nor completed. ZipCodes, Companies and
		// PrimarySalespeople are inner-joined, so an order whose project lacks any of them is left
		// out. ProjectStatusChangeInfo and the left-joined views are optional. The money sums are
		// wrapped in ISNULL, so an order with no lines, payments or deposits shows 0 rather than
		// null.
		DataTable dataTable = subs.CreateDataTable("\r\n            SELECT      PR.ProjectID, RTRIM(PR.JobNumber) AS JobNumber, RTRIM(PR.ProjectName) AS ProjectName, RTRIM(CO.CompanyName) AS EndUser, RTRIM(CO.Address) AS EndUserAddress, POE.OrderBookDate, RTRIM(PR.ProjectStatus) AS ProjectStatus, RTRIM(CO.LocationName) AS Location, \r\n\t\t\t\t\t\tRTRIM(PR.ProjectType) AS ProjectType, POE.RequestedInstallStart, ISNULL(PR.HotJob, 0) AS HotJob, ISNULL(PR.OnHold, 0) AS OnHold, CD.CorporateDivisionID, POE.ProjectOrderID, RTRIM(ZC.ZipCode) AS ZipCode, RTRIM(ZC.City) AS City, \r\n                        RTRIM(ZC.County) AS County, RTRIM(ZC.State) AS State, POE.RequiresInstallation, RTRIM(POE.Name) AS OrderName, RTRIM(POE.ConfirmedWith) AS ReleasedBy, RTRIM(POE.CustomerPO) AS CustomerPO, RTRIM(POE.ShipVia) AS ShipVia, \r\n                        POE.RequestedComplete, POE.InstallersPerDay, POE.InstallationDays, POE.Trucks, RTRIM(POE.OrderType) AS OrderType, POE.ExpectedComplete, POE.AllProductReceivedDate, PSCI.LastStatusChangeDate, PSCI.StatusChangeDays, PR.ProjectManager, \r\n\t\t\t\t\t\tFirstLastSchedDates.FirstSchedInstallDay, FirstLastSchedDates.LastSchedInstallDay, POE.ImplementationCompletedOn, CO.SalesTerritory, PS.PrimarySalesperson,  POE.OrderNote, PS.Salespeople, POE.OrderStatus, \r\n\t\t\t\t\t\t(SELECT        SUM(Qty) AS Expr1\r\n\t\t\t\t\t\tFROM            ProjectOrderItems\r\n\t\t\t\t\t\tWHERE        (ProjectOrderID = POE.ProjectOrderID)) AS NumberOfItems,\r\n                        (SELECT        COUNT(InventoryStockID) AS Expr1\r\n\t\t\t\t\t\tFROM            InventoryStockItems\r\n\t\t\t\t\t\tWHERE        (AllocatedToOrder = POE.ProjectOrderID) AND (ReceivedDate IS NULL)) AS InventoryNotYetReceived,\r\n\t\t\t\t\t\t(SELECT        Balance\r\n\t\t\t\t\t\tFROM            POItemsNotYetReceived\r\n\t\t\t\t\t\tWHERE        (ProjectOrderID = POE.ProjectOrderID)) AS POItemsNotYetReceived,\r\n\t\t\t\t\t\t(SELECT        COUNT(ProjectPOAcknowledgementID) AS Expr1\r\n\t\t\t\t\t\tFROM            CountAcknowledgmentsView\r\n\t\t\t\t\t\tWHERE        (ProjectOrderID = POE.ProjectOrderID)) AS AcknowledgmentCount,\r\n\t\t\t\t\t\t(SELECT        COUNT(ProjectPOAcknowledgementID) AS Expr1\r\n\t\t\t\t\t\tFROM            CountAcknowledgmentsView AS CountAcknowledgmentsView_4\r\n\t\t\t\t\t\tWHERE        (ProjectOrderID = POE.ProjectOrderID) AND (ShipDate IS NOT NULL)) AS AcknowledgmentsShipped,\r\n\t\t\t\t\t\t(SELECT        COUNT(ProjectPOAcknowledgementID) AS Expr1\r\n\t\t\t\t\t\tFROM            CountAcknowledgmentsView AS CountAcknowledgmentsView_3\r\n\t\t\t\t\t\tWHERE        (ProjectOrderID = POE.ProjectOrderID) AND (ShipDate IS NULL)) AS AcknowledgmentsNotShipped,\r\n\t\t\t\t\t\t(SELECT        COUNT(ProjectPOAcknowledgementID) AS Expr1\r\n\t\t\t\t\t\tFROM            CountAcknowledgmentsView AS CountAcknowledgmentsView_2\r\n\t\t\t\t\t\tWHERE        (ProjectOrderID = POE.ProjectOrderID) AND (ReceivedDate IS NOT NULL)) AS AcknowledgmentsReceived,\r\n\t\t\t\t\t\t(SELECT        COUNT(ProjectPOAcknowledgementID) AS Expr1\r\n\t\t\t\t\t\tFROM            CountAcknowledgmentsView AS CountAcknowledgmentsView_1\r\n\t\t\t\t\t\tWHERE        (ProjectOrderID = POE.ProjectOrderID) AND (ReceivedDate IS NULL)) AS AcknowledgmentsNotReceived, \r\n                        (Select         COUNT(POID) AS Expr1\r\n                        FROM            ProjectPurchaseOrders\r\n                        WHERE       (ProjectOrderID = POE.ProjectOrderID AND Deleted = 0 AND RevisedPO IS NULL)) AS POCount,\r\n                        ISNULL(POE.AllProductReceived, 0) AS AllProductReceived, \r\n\t\t\t\t\t\t(SELECT TeamMember \r\n                        FROM GetProjectTeamMembers(POE.ProjectID) AS GetProjectTeamMembers_1) AS TeamMembers, \r\n\t\t\t\t\t\tISNULL((SELECT SUM(LineTotal + Tax) AS Expr1\r\n\t\t\t\t\t\tFROM dbo.ProjectOrderItems\r\n\t\t\t\t\t\tWHERE(ProjectOrderID = POE.ProjectOrderID)), 0) AS OrderSalePrice,\r\n\t\t\t\t\t\tISNULL((SELECT SUM(InvoiceAmount) + ISNULL(SUM(Tax), 0) AS Expr1\r\n\t\t\t\t\t\tFROM dbo.ProjectPayments\r\n\t\t\t\t\t\tWHERE(ProjectOrderID = POE.ProjectOrderID)), 0) AS Invoiced,\r\n\t\t\t\t\t\tISNULL((SELECT SUM(ISNULL(DepositAmount, 0)) AS Expr1\r\n\t\t\t\t\t\tFROM dbo.Deposits\r\n\t\t\t\t\t\tWHERE(ProjectOrderID = POE.ProjectOrderID)), 0) AS Deposits,\r\n\t\t\t\t\t\tPCV.PrimaryContact,\r\n\t\t\t\t\t\tPCV.PrimaryContactMainPhone,\r\n\t\t\t\t\t\tPCV.PrimaryContactEmail,\r\n\t\t\t\t\t\tPOE.TermsofSale,\r\n\t\t\t\t\t\tPR.Designer\r\n\t\t\tFROM            ProjectStatusChangeInfo PSCI RIGHT OUTER JOIN\r\n\t\t\t\t\t\t\tZipCodes ZC INNER JOIN\r\n\t\t\t\t\t\t\tProjectOrderEntry POE INNER JOIN\r\n\t\t\t\t\t\t\tProjects PR INNER JOIN\r\n                            PrimarySalespeople PS ON PR.ProjectID = PS.ProjectID INNER JOIN\r\n\t\t\t\t\t\t\tCompanies CO ON PR.CompanyID = CO.CompanyID ON POE.ProjectID = PR.ProjectID ON ZC.ZipCodeID = CO.ZipCodeID ON \r\n\t\t\t\t\t\t\tPSCI.ProjectID = PR.ProjectID LEFT OUTER JOIN\r\n\t\t\t\t\t\t\tFirstLastSchedDates ON FirstLastSchedDates.ProjectOrderID = POE.ProjectOrderID LEFT OUTER JOIN\r\n\t\t\t\t\t\t\tCorporateDivision CD ON PR.CorporateDivisionID = CD.CorporateDivisionID LEFT OUTER JOIN\r\n\t\t\t\t\t\t\tPrimaryContactView PCV ON PR.ProjectID = PCV.ProjectID\r\n\t\t\tWHERE       (PR.ProjectID = " + prID.ToString() + ") AND (PR.Cancelled = 0) AND (POE.OrderBookDate IS NOT NULL) AND POE.OrderComplete = 0 AND PR.Completed = 0");
		dataTable.TableName = "OrderStatusTable";
		// Fetches acknowledgments for orders of the same project, filtered more loosely: only
		// cancellation and booking are checked. Orders already complete, or on a completed
		// project, therefore bring their acknowledgments here even though they have no row in
		// OrderStatusTable.
		DataTable dataTable2 = subs.CreateDataTable("\r\n\t\t\tSELECT * FROM TBSAcknowledgements WHERE ProjectOrderID IN \r\n\t\t\t(\r\n\t\t\t\tSELECT        dbo.ProjectOrderEntry.ProjectOrderId\r\n\t\t\t\tFROM          dbo.ProjectStatusChangeInfo RIGHT OUTER JOIN\r\n\t\t\t\t\t\t\t\t\t\t dbo.ZipCodes INNER JOIN\r\n\t\t\t\t\t\t\t\t\t\t dbo.ProjectOrderEntry INNER JOIN\r\n\t\t\t\t\t\t\t\t\t\t dbo.Projects INNER JOIN\r\n\t\t\t\t\t\t\t\t\t\t dbo.Companies ON dbo.Projects.CompanyID = dbo.Companies.CompanyID ON dbo.ProjectOrderEntry.ProjectID = dbo.Projects.ProjectID ON dbo.ZipCodes.ZipCodeID = dbo.Companies.ZipCodeID ON \r\n\t\t\t\t\t\t\t\t\t\t dbo.ProjectStatusChangeInfo.ProjectID = dbo.Projects.ProjectID LEFT OUTER JOIN\r\n\t\t\t\t\t\t\t\t\t\t dbo.FirstLastSchedDates ON dbo.FirstLastSchedDates.ProjectOrderID = dbo.ProjectOrderEntry.ProjectOrderID LEFT OUTER JOIN\r\n\t\t\t\t\t\t\t\t\t\t dbo.CorporateDivision ON dbo.Projects.CorporateDivisionID = dbo.CorporateDivision.CorporateDivisionID LEFT OUTER JOIN\r\n\t\t\t\t\t\t\t\t\t\t dbo.ProjectInstallationSchedule ON dbo.ProjectOrderEntry.ProjectOrderID = dbo.ProjectInstallationSchedule.ProjectOrderID\r\n\t\t\t\tWHERE        (dbo.Projects.ProjectID = " + prID.ToString() + ") AND (dbo.Projects.Cancelled = 0) AND (dbo.ProjectOrderEntry.OrderBookDate IS NOT NULL)\r\n\t\t\t)\r\n\t\t");
		dataTable2.TableName = "Acknowledgements";
		dataSet.Tables.Add(dataTable);
		dataSet.Tables.Add(dataTable2);
		// The final false adds no unique or foreign-key constraint, so child rows without a parent
		// from the looser query above do not make this call throw. For example, acknowledgments of
		// a completed order stay in the table with no order row to sit under.
		dataSet.Relations.Add("OrderStatusTable", dataTable.Columns["ProjectOrderID"], dataTable2.Columns["ProjectOrderID"], false);
		orderStatusGrid = new GridTemplate(null, "", DragRecordType.Project);
		orderStatusGrid.Dock = DockStyle.Fill;
		// Binding the whole DataSet rather than one table lets the grid show the relation, with
		// acknowledgments as a child band under each order.
		orderStatusGrid.grid.DataSource = dataSet;
		osGrid = orderStatusGrid.grid;
		PnlOrderStatus.Controls.Add(orderStatusGrid);
		orderStatusGrid.GridName = "Order Status Grid";
	}

	private void Overview() {
		// Rows of ProjectOverviewV72 for project prID are shown flat, with no child tables.
		DataTable dataTable = subs.CreateDataTable("Select * from ProjectOverviewV72 where ProjectID = " + prID.ToString());
		dataTable.TableName = "ProjectOverViewV7";
		overviewGrid = new GridTemplate(null, "", DragRecordType.Project);
		overviewGrid.Dock = DockStyle.Fill;
		overviewGrid.grid.DataSource = dataTable;
		ordGrid = overviewGrid.grid;
		pnlOverview.Controls.Add(overviewGrid);
		overviewGrid.GridName = "ProjectOverview";
	}

	public void LoadOtherProjectinformation() {
		SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
		SqlCommand sqlCommand = new SqlCommand();
		sqlCommand.Connection = sqlConnection;
		// The connection is opened now but used only by the ProjectTeams reader further down. The
		// CreateDataTable calls do not take it.
		sqlConnection.Open();
		// Loads user activity on this project, keyed by ProjID, newest opening first.
		AccessGrid.DataSource = subs.CreateDataTable("Select * from ProjectUserActivityView where RecordType = 'Project' and RecordID = " + ProjID + " Order By Opened desc");
		AccessCTL.GridName = "Project User Activity View";
		// The handler is detached while the grid is rebound and ticks are set below, so marking
		// existing members does not run its count and insert queries for each of them. It is
		// reattached at the end.
		TeamGrid.AfterCellUpdate -= TeamGrid_AfterCellUpdate;
		// Lists every user of the division chosen in _cboCorpDiv, each starting with Active 0.
		// Team members outside that division get no row and so never show.
		TeamGrid.DataSource = subs.CreateDataTable($"Select Distinct 0 as Active, UsersByDivision.* from UsersByDivision where CorporateDivisionID =  {(_cboCorpDiv.EditValue as jalvoTec.BusinessObjects.EMCorporateDivision).ID} order by FullName");
		sqlCommand.CommandText = "Select * from ProjectTeams where projectid = " + MainProjWind.EntityID;
		SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
		// For each team row read, the grid rows are scanned until one has the same UserID; that
		// row is ticked and the scan stops. With team users 5 and 9 and a division list holding
		// only 5, row 5 gets Active 1 and user 9 is passed over.
		while (sqlDataReader.Read()) {
			foreach (UltraGridRow row in TeamGrid.Rows) {
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["UserID"].Value, sqlDataReader["UserID"], false))) {
					row.Cells["Active"].Value = 1;
					// Commits the changed cell to the bound table row.
					row.Update();
					break;
				}
			}
		}
		sqlDataReader.Close();
		sqlConnection.Close();
		TeamCTL.GridName = "Project Team Members";
		// The Active column is made editable so a click changes it, and that change is what raises
		// AfterCellUpdate.
		TeamGrid.DisplayLayout.Bands[0].Columns["Active"].CellActivation = Activation.AllowEdit;
		TeamGrid.DisplayLayout.Bands[0].Columns["Active"].CellClickAction = CellClickAction.Edit;
		TeamGrid.AfterCellUpdate += TeamGrid_AfterCellUpdate;
	}

	/// <summary>
	/// Turns a cell edit into a ProjectTeams change for the edited row's user, taking the edited
	/// cell's value as the Active state.
	/// </summary>
	private void TeamGrid_AfterCellUpdate(object sender, CellEventArgs e) {
		SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
		SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
		// The project ID is passed as the text of AxAeEntryBox2, not as a number.
		sqlCommand.Parameters.AddWithValue("@ProjectID", AxAeEntryBox2.Text);
		// A missing UserID is sent as DBNull, because a parameter whose value is null is not sent
		// at all.
		sqlCommand.Parameters.AddWithValue("@UserID", e.Cell.Row.Cells["UserID"].Value ?? DBNull.Value);
		sqlConnection.Open();
		// A value of 0 removes the user's membership row.
		if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 0, false))) {
			sqlCommand.CommandText = "Delete from projectTeams where projectid = @ProjectID and UserID = @UserID";
		} else {
			sqlCommand.CommandText = "Select Count(ProjectTeamID) from projectTeams where ProjectID = @ProjectID and UserID = @UserID";
			// Inserts only when no row exists for this project and user, so ticking an existing
			// member adds no duplicate.
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(sqlCommand.ExecuteScalar(), 0, false))) {
				sqlCommand.CommandText = "Insert ProjectTeams(ProjectID, UserID) VALUES(@ProjectID, @UserID)";
			} else {
				// An empty command marks that there is nothing to run.
				sqlCommand.CommandText = "";
			}
		}
		// CompareString returns more than 0 for any non-empty text compared with an empty string.
		// So this runs the delete or insert and skips the empty case.
		if (Operators.CompareString(sqlCommand.CommandText, "", false) > 0) {
			sqlCommand.ExecuteNonQuery();
		}
		sqlConnection.Close();
	}
}
