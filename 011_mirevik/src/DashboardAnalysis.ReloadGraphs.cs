/*
 * Rebuilds every chart on the sales dashboard from SQL aggregate queries. The queries are limited
 * to the salespeople checked in UltraTree1 and, when cboCorporateDivision converts to a nonzero
 * number, to that division. The method first joins the checked node keys into one comma list.
 * Then, for each chart, it picks one of two query texts, runs it through subs.CreateDataTable,
 * binds the table and sets dollar formats for axis labels and tooltips. The two texts differ only
 * in the added CorporateDivisionID filter. The variable dt is reassigned before every binding, so
 * each chart is given the table returned just before it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace mirevik
{
	
	partial class DashboardAnalysis
	{
		/// <summary>
		/// All queries run one after another on the calling thread. An exception from any of them
		/// ends the method before the remaining charts are rebound and before the cursor is set
		/// back to the default.
		/// </summary>
		public void ReloadGraphs()
		{
			Cursor.Current = Cursors.WaitCursor;
			DataTable dt;

			// Node keys are pasted into every IN list as they stand, with no quoting added here.
			// Each key must therefore already be a literal that SQL accepts inside "in(...)".
			string members = "";
			// The enumerator is walked by hand, and the finally block disposes it just as foreach
			// would. Only the nodes in UltraTree1.Nodes are visited; nothing here descends into
			// child nodes.
			Infragistics.Win.UltraWinTree.NodeEnumerator ienum = this.UltraTree1.Nodes.GetEnumerator();
			try
			{
				while (ienum.MoveNext())
				{
					var currentBag = ienum.Current;
					// Only a node in the fully Checked state contributes its key; Unchecked and
					// Indeterminate nodes are skipped.
					if (currentBag.CheckedState == CheckState.Checked)
					{
						members += currentBag.Key + ",";
					}
				}
			}
			finally
			{
				IDisposable disposable = ienum as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}

			if (members.Length > 0)
			{
				// Every key was followed by a comma, so the one trailing comma is removed. For
				// example, checked keys K1 and K2 give "K1,K2," and then "K1,K2".
				members = members.TrimEnd(',');
			}
			// With no salesperson checked the lists match no one, so the charts come back empty.
			if (members.Length == 0)
			{
				// Leaving the list empty would produce "in()", which SQL Server rejects, so a
				// single placeholder member keeps every query valid.
				members = "''";
			}

			// Convert.ToInt32 turns a null Value into 0, so a division box with no selection runs
			// the unfiltered query. Every block below repeats this test and conversion, and any
			// other nonzero number is appended to its query as an extra CorporateDivisionID
			// condition.
			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				// Periods come from getdate() and year(getdate()), which SQL Server evaluates, so
				// "this year" follows the database server's clock and not the client's.
				dt = subs.CreateDataTable("Select Salesperson, Sum(Amount) as Bookings from BookingsDashboard where BookYear = year(getdate()) and salesperson in(" + members + ") Group By Salesperson");
			}
			else
			{
				dt = subs.CreateDataTable("Select Salesperson, Sum(Amount) as Bookings from BookingsDashboard where BookYear = year(getdate()) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Salesperson");
			}
			chartBookingsYTD.DataSource = dt;
			// The DATA_VALUE token applies a numeric pattern with a dollar sign and grouping. For
			// example, 1234.5 appears as $1,234.5 and 1234567 as $1,234,567.
			chartBookingsYTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartBookingsYTD.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";


			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				// Rows are grouped by both the month name and the month number so they can be
				// ordered by number. Ordering by datename alone would sort them alphabetically.
				// The descending order puts the latest month first: with bookings in January and
				// March, March comes back first.
				dt = subs.CreateDataTable("Select datename(mm, OrderBookdate) as BookingMonth, Sum(Amount) as Bookings from BookingsDashboard where BookYear = year(getdate()) and salesperson in(" + members + ") Group By datename(mm, OrderBookdate),Month(OrderBookDate) order by Month(OrderBookDate) desc");
			}
			else
			{
				dt = subs.CreateDataTable("Select datename(mm, OrderBookdate) as BookingMonth, Sum(Amount) as Bookings from BookingsDashboard where BookYear = year(getdate()) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By datename(mm, OrderBookdate),Month(OrderBookDate) order by Month(OrderBookDate) desc");
			}
			chartBookingsByMonthYTD.DataSource = dt;
			chartBookingsByMonthYTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartBookingsByMonthYTD.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				// BookMonth and BookYear are both matched, so bookings from the same month in
				// earlier years stay out of the month-to-date chart.
				dt = subs.CreateDataTable("Select Salesperson, Sum(Amount) as Bookings from BookingsDashboard where BookMonth = Month(getdate()) and BookYear = year(getdate()) and salesperson in(" + members + ") Group By Salesperson");
			}
			else
			{
				dt = subs.CreateDataTable("Select Salesperson, Sum(Amount) as Bookings from BookingsDashboard where BookMonth = Month(getdate()) and BookYear = year(getdate()) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Salesperson");
			}
			chartBookingsMTD.DataSource = dt;
			chartBookingsMTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartBookingsMTD.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				// datepart(quarter, ...) gives 1 to 4. Pairing it with BookYear keeps the chart to
				// the current quarter of the current year.
				dt = subs.CreateDataTable("Select Salesperson, Sum(Amount) as Bookings from BookingsDashboard where BookQuarter = datepart(quarter, getdate()) and BookYear = year(getdate()) and salesperson in(" + members + ") Group By Salesperson");
			}
			else
			{
				dt = subs.CreateDataTable("Select Salesperson, Sum(Amount) as Bookings from BookingsDashboard where BookQuarter = datepart(quarter, getdate()) and BookYear = year(getdate()) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Salesperson");
			}
			chartBookingsQTD.DataSource = dt;
			chartBookingsQTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartBookingsQTD.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				// The sales charts repeat the year, month and quarter pattern of the bookings
				// charts. They read SalesDashboard and its SalesYear, SalesMonth and SalesQuarter
				// columns.
				dt = subs.CreateDataTable("Select Salesperson, Sum(Amount) as Sales from SalesDashboard where SalesYear = year(getdate()) and salesperson in(" + members + ") Group By Salesperson");
			}
			else
			{
				dt = subs.CreateDataTable("Select Salesperson, Sum(Amount) as Sales from SalesDashboard where SalesYear = year(getdate()) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Salesperson");
			}
			chartSalesYTD.DataSource = dt;
			chartSalesYTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartSalesYTD.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				dt = subs.CreateDataTable("Select Salesperson, Sum(Amount) as Sales from SalesDashboard where SalesMonth = Month(getdate()) and SalesYear = year(getdate()) and salesperson in(" + members + ") Group By Salesperson");
			}
			else
			{
				dt = subs.CreateDataTable("Select Salesperson, Sum(Amount) as Sales from SalesDashboard where SalesMonth = Month(getdate()) and SalesYear = year(getdate()) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Salesperson");
			}
			chartSalesMTD.DataSource = dt;
			chartSalesMTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartSalesMTD.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				dt = subs.CreateDataTable("Select Salesperson, Sum(Amount) as Sales from SalesDashboard where SalesQuarter = datepart(quarter, getdate()) and SalesYear = year(getdate()) and salesperson in(" + members + ") Group By Salesperson");
			}
			else
			{
				dt = subs.CreateDataTable("Select Salesperson, Sum(Amount) as Sales from SalesDashboard where SalesQuarter = datepart(quarter, getdate()) and SalesYear = year(getdate()) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Salesperson");
			}
			chartSalesQTD.DataSource = dt;
			chartSalesQTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartSalesQTD.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				// The market charts keep the same period filters but group by Market instead of
				// Salesperson, so each bar totals every checked salesperson in that market.
				dt = subs.CreateDataTable("Select Market, Sum(Amount) as Sales from SalesDashboard where SalesYear = year(getdate()) and salesperson in(" + members + ") Group By Market");
			}
			else
			{
				dt = subs.CreateDataTable("Select Market, Sum(Amount) as Sales from SalesDashboard where SalesYear = year(getdate()) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Market");
			}
			chartSalesByMarketYTD.DataSource = dt;
			chartSalesByMarketYTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartSalesByMarketYTD.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				dt = subs.CreateDataTable("Select Market, Sum(Amount) as Sales from SalesDashboard where SalesMonth = Month(getdate()) and SalesYear = year(getdate()) and salesperson in(" + members + ") Group By Market");
			}
			else
			{
				dt = subs.CreateDataTable("Select Market, Sum(Amount) as Sales from SalesDashboard where SalesMonth = Month(getdate()) and SalesYear = year(getdate()) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Market");
			}
			chartSalesByMarketMTD.DataSource = dt;
			chartSalesByMarketMTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartSalesByMarketMTD.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				dt = subs.CreateDataTable("Select Market, Sum(Amount) as Sales from SalesDashboard where SalesQuarter = datepart(quarter, getdate()) and SalesYear = year(getdate()) and salesperson in(" + members + ") Group By Market");
			}
			else
			{
				dt = subs.CreateDataTable("Select Market, Sum(Amount) as Sales from SalesDashboard where SalesQuarter = datepart(quarter, getdate()) and SalesYear = year(getdate()) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Market");
			}
			chartSalesByMarketQTD.DataSource = dt;
			chartSalesByMarketQTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartSalesByMarketQTD.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				// "SalesYear >= Year(getdate()) - 5" keeps six year values. In year Y it covers
				// Y-5 through Y, so the chart includes the current partial year plus five full
				// calendar years.
				dt = subs.CreateDataTable("Select Market, Sum(Amount) as Sales from SalesDashboard where SalesYear >= Year(getdate()) - 5 and salesperson in(" + members + ") Group By Market");
			}
			else
			{
				dt = subs.CreateDataTable("Select Market, Sum(Amount) as Sales from SalesDashboard where SalesYear >= Year(getdate()) - 5 and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Market");
			}
			chartSalesByMarket5Years.DataSource = dt;
			chartSalesByMarket5Years.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartSalesByMarket5Years.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				dt = subs.CreateDataTable("Select Market, Sum(Amount) as Bookings from BookingsDashboard where BookYear = year(getdate()) and salesperson in(" + members + ") Group By Market");
			}
			else
			{
				dt = subs.CreateDataTable("Select Market, Sum(Amount) as Bookings from BookingsDashboard where BookYear = year(getdate()) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Market");
			}
			chartBookingsByMarketYTD.DataSource = dt;
			chartBookingsByMarketYTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartBookingsByMarketYTD.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				dt = subs.CreateDataTable("Select Market, Sum(Amount) as Bookings from BookingsDashboard where BookMonth = Month(getdate()) and BookYear = year(getdate()) and salesperson in(" + members + ") Group By Market");
			}
			else
			{
				dt = subs.CreateDataTable("Select Market, Sum(Amount) as Bookings from BookingsDashboard where BookMonth = Month(getdate()) and BookYear = year(getdate()) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Market");
			}
			chartBookingsByMarketMTD.DataSource = dt;
			chartBookingsByMarketMTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartBookingsByMarketMTD.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				dt = subs.CreateDataTable("Select Market, Sum(Amount) as Bookings from BookingsDashboard where BookQuarter = datepart(quarter, getdate()) and BookYear = year(getdate()) and salesperson in(" + members + ") Group By Market");
			}
			else
			{
				dt = subs.CreateDataTable("Select Market, Sum(Amount) as Bookings from BookingsDashboard where BookQuarter = datepart(quarter, getdate()) and BookYear = year(getdate()) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Market");
			}
			ChartBookingsByMarketQTD.DataSource = dt;
			ChartBookingsByMarketQTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			ChartBookingsByMarketQTD.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				dt = subs.CreateDataTable("Select Market, Sum(Amount) as Bookings from BookingsDashboard where BookYear >= Year(getdate()) - 5 and salesperson in(" + members + ") Group By Market");
			}
			else
			{
				dt = subs.CreateDataTable("Select Market, Sum(Amount) as Bookings from BookingsDashboard where BookYear >= Year(getdate()) - 5 and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Market");
			}
			chartBookingsByMarketLast5Years.DataSource = dt;
			chartBookingsByMarketLast5Years.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartBookingsByMarketLast5Years.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				// The vendor charts read SalesAnalysisV7 and sum TotalCost as Net per vendor. The
				// year filter uses BookYear, like the bookings charts.
				dt = subs.CreateDataTable("Select Vendor, Sum(TotalCost) as Net from SalesAnalysisV7 where BookYear = year(getdate()) and salesperson in(" + members + ") Group By Vendor");
			}
			else
			{
				dt = subs.CreateDataTable("Select Vendor, Sum(TotalCost) as Net from SalesAnalysisV7 where BookYear = year(getdate()) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Vendor");
			}
			chartVendorNetYTD.DataSource = dt;
			chartVendorNetYTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartVendorNetYTD.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				// The month-to-date and quarter-to-date vendor charts match OrderMonth or
				// OrderQuarter against the current date, paired with BookYear for the year.
				dt = subs.CreateDataTable("Select Vendor, Sum(TotalCost) as Net from SalesAnalysisV7 where OrderMonth = Month(getdate()) and BookYear = year(getdate()) and salesperson in(" + members + ") Group By Vendor");
			}
			else
			{
				dt = subs.CreateDataTable("Select Vendor, Sum(TotalCost) as Net from SalesAnalysisV7 where OrderMonth = Month(getdate()) and BookYear = year(getdate()) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Vendor");
			}
			chartVendorNetMTD.DataSource = dt;
			chartVendorNetMTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartVendorNetMTD.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				dt = subs.CreateDataTable("Select Vendor, Sum(TotalCost) as Net from SalesAnalysisV7 where OrderQuarter = datepart(quarter, getdate()) and BookYear = year(getdate()) and salesperson in(" + members + ") Group By Vendor");
			}
			else
			{
				dt = subs.CreateDataTable("Select Vendor, Sum(TotalCost) as Net from SalesAnalysisV7 where OrderQuarter = datepart(quarter, getdate()) and BookYear = year(getdate()) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Vendor");
			}
			chartVendorNetQTD.DataSource = dt;
			chartVendorNetQTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartVendorNetQTD.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				// Year(dateadd(Year, -5, getdate())) gives the same lower bound as Year(getdate())
				// - 5. Only this vendor chart also requires TotalCost > 0, so rows with zero or
				// negative cost are left out of its totals.
				dt = subs.CreateDataTable("Select Vendor, Sum(TotalCost) as Net from SalesAnalysisV7 where BookYear >= Year(dateadd(Year, -5, getdate())) and TotalCost > 0 and salesperson in (" + members + ") Group By Vendor");
			}
			else
			{
				dt = subs.CreateDataTable("Select Vendor, Sum(TotalCost) as Net from SalesAnalysisV7 where BookYear >= Year(dateadd(Year, -5, getdate())) and TotalCost > 0 and salesperson in (" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Vendor");
			}
			chartVendorNetLast5Years.DataSource = dt;
			chartVendorNetLast5Years.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartVendorNetLast5Years.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				// The projection window starts one month ahead, so decisions due within the coming
				// month are not counted. BETWEEN includes both ends, and both ends keep the
				// current time of day. The windows of 1 to 4, 1 to 7 and 1 to 25 months therefore
				// span three months, six months and two years.
				dt = subs.CreateDataTable("Select Probability, Sum(Sale) as Sale from ProjectionsDashboard where DecisionDate between dateadd(m, 1, getdate()) and dateadd(m, 4, getdate()) and salesperson in (" + members + ") Group By Probability");
			}
			else
			{
				dt = subs.CreateDataTable("Select Probability, Sum(Sale) as Sale from ProjectionsDashboard where DecisionDate between dateadd(m, 1, getdate()) and dateadd(m, 4, getdate()) and salesperson in (" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Probability");
			}
			chartProjectionsNext3Months.DataSource = dt;
			// The projection charts set only a tooltip format. Their axis labels keep the chart's
			// own formatting.
			chartProjectionsNext3Months.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				dt = subs.CreateDataTable("Select Probability, Sum(Sale) as Sale from ProjectionsDashboard where DecisionDate between dateadd(m, 1, getdate()) and dateadd(m, 7, getdate()) and salesperson in (" + members + ") Group By Probability");
			}
			else
			{
				dt = subs.CreateDataTable("Select Probability, Sum(Sale) as Sale from ProjectionsDashboard where DecisionDate between dateadd(m, 1, getdate()) and dateadd(m, 7, getdate()) and salesperson in (" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Probability");
			}
			chartProjectionsNext6Months.DataSource = dt;
			chartProjectionsNext6Months.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				dt = subs.CreateDataTable("Select Probability, Sum(Sale) as Sale from ProjectionsDashboard where DecisionDate between dateadd(m, 1, getdate()) and dateadd(m, 25, getdate()) and salesperson in (" + members + ") Group By Probability");
			}
			else
			{
				dt = subs.CreateDataTable("Select Probability, Sum(Sale) as Sale from ProjectionsDashboard where DecisionDate between dateadd(m, 1, getdate()) and dateadd(m, 25, getdate()) and salesperson in (" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Probability");
			}
			chartProjectionsNext2Years.DataSource = dt;
			chartProjectionsNext2Years.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				// Sales by month is grouped on OrderInvoiceDate, so a sale counts in the month it
				// was invoiced. The bookings-by-month chart above uses the booking date instead.
				dt = subs.CreateDataTable("Select datename(mm, OrderInvoicedate) as SalesMonth, Sum(Amount) as Sales from SalesDashboard where SalesYear = year(getdate()) and salesperson in(" + members + ") Group By datename(mm, OrderInvoicedate),Month(OrderInvoiceDate) order by Month(OrderInvoiceDate) desc");
			}
			else
			{
				dt = subs.CreateDataTable("Select datename(mm, OrderInvoicedate) as SalesMonth, Sum(Amount) as Sales from SalesDashboard where SalesYear = year(getdate()) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By datename(mm, OrderInvoicedate),Month(OrderInvoiceDate) order by Month(OrderInvoiceDate) desc");
			}
			chartSalesByMonthYTD.DataSource = dt;
			chartSalesByMonthYTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartSalesByMonthYTD.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				// This query groups only by month name and month number, not by year. The same
				// month from every year in the range is summed into one row; for example, every
				// March falls into a single March total.
				dt = subs.CreateDataTable("Select datename(mm, OrderInvoicedate) as SalesMonth, Sum(Amount) as Sales from SalesDashboard where SalesYear >= year(dateadd(year, -5, getdate())) and salesperson in(" + members + ") Group By datename(mm, OrderInvoicedate),Month(OrderInvoiceDate) order by Month(OrderInvoiceDate) desc");
			}
			else
			{
				dt = subs.CreateDataTable("Select datename(mm, OrderInvoicedate) as SalesMonth, Sum(Amount) as Sales from SalesDashboard where SalesYear >= year(dateadd(year, -5, getdate())) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By datename(mm, OrderInvoicedate),Month(OrderInvoiceDate) order by Month(OrderInvoiceDate) desc");
			}
			chartSalesByMonthLast5Years.DataSource = dt;
			chartSalesByMonthLast5Years.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartSalesByMonthLast5Years.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				// Only projections with ProbabilityPercent of 50 or more in the one-to-four-month
				// window are counted, and they are totalled per vendor.
				dt = subs.CreateDataTable("Select Vendor, Sum(Sale) as Sale from ProjectionsDashboard where ProbabilityPercent >= 50 and DecisionDate between dateadd(m, 1, getdate()) and dateadd(m, 4, getdate()) and salesperson in (" + members + ") Group By Vendor");
			}
			else
			{
				dt = subs.CreateDataTable("Select Vendor, Sum(Sale) as Sale from ProjectionsDashboard where ProbabilityPercent >= 50 and DecisionDate between dateadd(m, 1, getdate()) and dateadd(m, 4, getdate()) and salesperson in (" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Vendor");
			}
			chartProjectionsByVendor3Months.DataSource = dt;
			chartProjectionsByVendor3Months.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				// The salesperson filter works through ProjectSalespeople, so a project is
				// included if any checked salesperson is attached to it. The rows are then grouped
				// by PrimarySalesperson, so a bar can appear for a primary salesperson who is not
				// checked. Backlog is the order price minus invoices, with null invoices counted
				// as 0. Cancelled orders and orders with no OrderBookDate are excluded. rtrim
				// strips trailing spaces from the label.
				dt = subs.CreateDataTable("Select rtrim(PrimarySalesperson) as Salesperson, Sum(OrderSalePrice) - Sum(isnull(Invoices,0)) as Backlog from OrderBacklogV7 where OrderBookDate is not null and ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (" + members + ")) and Cancelled = 0 Group By PrimarySalesperson");
			}
			else
			{
				dt = subs.CreateDataTable("Select rtrim(PrimarySalesperson) as Salesperson, Sum(OrderSalePrice) - Sum(isnull(Invoices,0)) as Backlog from OrderBacklogV7 where OrderBookDate is not null and ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (" + members + ")) and Cancelled = 0 and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By PrimarySalesperson");
			}
			chartCurrentBacklog.DataSource = dt;
			chartCurrentBacklog.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartCurrentBacklog.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";


			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				// The profit charts return two value columns per salesperson, Profit and
				// TotalSale, so each salesperson gets both figures side by side.
				dt = subs.CreateDataTable("Select rtrim(Salesperson) as Salesperson, Sum(Profit) as Profit, sum(sale) as TotalSale from SalesDashboard where SalesMonth = Month(GetDate()) and SalesYear >= year(getdate()) and salesperson in(" + members + ") Group By Salesperson");
			}
			else
			{
				dt = subs.CreateDataTable("Select rtrim(Salesperson) as Salesperson, Sum(Profit) as Profit, sum(sale) as TotalSale from SalesDashboard where SalesMonth = Month(GetDate()) and SalesYear >= year(getdate()) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Salesperson");
			}
			chartProfitMTD.DataSource = dt;
			chartProfitMTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartProfitMTD.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				dt = subs.CreateDataTable("Select rtrim(Salesperson) as Salesperson, Sum(Profit) as Profit, sum(sale) as TotalSale from SalesDashboard where SalesQuarter = datepart(quarter, getdate()) and SalesYear >= year(getdate()) and salesperson in(" + members + ") Group By Salesperson");
			}
			else
			{
				dt = subs.CreateDataTable("Select rtrim(Salesperson) as Salesperson, Sum(Profit) as Profit, sum(sale) as TotalSale from SalesDashboard where SalesQuarter = datepart(quarter, getdate()) and SalesYear >= year(getdate()) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Salesperson");
			}
			chartProfitQTD.DataSource = dt;
			chartProfitQTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartProfitQTD.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				// With no month or quarter condition, this profit query keeps every row whose
				// SalesYear is at least the current year.
				dt = subs.CreateDataTable("Select rtrim(Salesperson) as Salesperson, Sum(Profit) as Profit, sum(sale) as TotalSale from SalesDashboard where SalesYear >= year(getdate()) and salesperson in(" + members + ") Group By Salesperson");
			}
			else
			{
				dt = subs.CreateDataTable("Select rtrim(Salesperson) as Salesperson, Sum(Profit) as Profit, sum(sale) as TotalSale from SalesDashboard where SalesYear >= year(getdate()) and salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Salesperson");
			}
			chartProfitYTD.DataSource = dt;
			chartProfitYTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:$0,000.##>";
			chartProfitYTD.Tooltips.FormatString = "<DATA_VALUE:$0,000.##>";

			if (Convert.ToInt32(cboCorporateDivision.Value) == 0)
			{
				// The count column has no alias and no date filter. It counts the ProjectID values
				// in CurrentOpportunityDashboard per salesperson, and no dollar format is set
				// because the values are counts.
				dt = subs.CreateDataTable("Select Salesperson, Count(ProjectID) from CurrentOpportunityDashboard where salesperson in(" + members + ") Group By Salesperson");
			}
			else
			{
				dt = subs.CreateDataTable("Select Salesperson, Count(ProjectID) from CurrentOpportunityDashboard where salesperson in(" + members + ") and CorporateDivisionID = " + Convert.ToInt32(cboCorporateDivision.Value) + " Group By Salesperson");
			}
			chartCurrentOpportunities.DataSource = dt;

			// The default cursor is restored only after the last chart has been bound.
			Cursor.Current = Cursors.Default;
			
		}
		
	}
}
