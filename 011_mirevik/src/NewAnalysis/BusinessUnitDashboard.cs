/*
 * Builds the data behind a business-unit dashboard: a ribbon of date and checked-list filters over
 * an in-memory list of projects and their orders, feeding several pivot grids and a job detail
 * grid. Filter lists are built from the distinct values in the project list, and any change to
 * them rebuilds every pivot through RefreshPivots, unless the lists themselves are being reloaded.
 * RefreshPivots filters the projects, widens the stored date range to whole months, and hands the
 * result to BuildBacklog, BuildBillings and BuildJobsClosed, each returning a flat DataTable of
 * month, label, row-order and amount rows. Both builders share MonthOf, IsOpenAt and AddTo, so an
 * order counts as open from its book date until its project's completion date.
 */
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using mirevik.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace mirevik.NewAnalysis
{
    public partial class BusinessUnitDashboard : XtraUserControl
    {
        /// <summary>
        /// Date range the pivots are built for; while the start is null, RefreshPivots returns
        /// without building anything.
        /// </summary>
        DateTime? loadedStartDate;
        DateTime loadedEndDate;
        /// <summary>
        /// Set while LoadFilterLists rewrites the filter edit values, so that
        /// barFilter_EditValueChanged does not rebuild the pivots once for each list.
        /// </summary>
        bool loadingFilters;
        private Guide[] _guideSteps;
        private int _currentGuideStep;
        private Dictionary<Guide, (string Title, string Description)> _guideText;

        private PanelControl _guideFlyout;
        private LabelControl _lblGuideTitle;
        private LabelControl _lblGuideStep;
        private LabelControl _lblGuideDescription;
        private SimpleButton _btnGuideBack;
        private SimpleButton _btnGuideNext;

        private RibbonControl rbnBusinessUnitDashboard;
        private BarEditItem barStartDate;
        private RepositoryItemDateEdit dtStartDate;
        private BarEditItem barEndDate;
        private RepositoryItemDateEdit dtEndDate;
        private BarButtonItem btnRun;
        private BarEditItem barSalesDivision;
        private RepositoryItemCheckedComboBoxEdit cboSalesDivision;
        private BarEditItem barSalesTerritory;
        private RepositoryItemCheckedComboBoxEdit cboSalesTerritory;
        private BarEditItem barSalesperson;
        private RepositoryItemCheckedComboBoxEdit cboSalesperson;
        private BarEditItem barProjectType;
        private RepositoryItemCheckedComboBoxEdit cboProjectType;
        private BarEditItem barCompanyType;
        private RepositoryItemCheckedComboBoxEdit cboCompanyType;
        private BarEditItem barGroupBy;
        private RepositoryItemComboBox cboGroupBy;
        private RibbonPage rbnPageHome;
        private RibbonPageGroup rbnGroupRun;
        private RibbonPageGroup rbnGroupFilters;
        private RibbonPageGroup rbnGroupJobsClosed;
        private BarButtonItem btnWalkthrough;
        private BarButtonItem btnHelpGuide;
        private RibbonPageGroup rbnGroupHelp;
        private AdornerUIManager adornerUIManagerGuides;
        private Guide guideRun;
        private Guide guideFilters;
        private Guide guideGroupBy;
        private Guide guideOpenJobs;
        private Guide guideMonthsInQueue;
        private Guide guideUnbilled;
        private Guide guideCompanyType;
        private Guide guideRevenue;
        private Guide guideDirectCosts;
        private Guide guideBOMMargin;
        private Guide guideBOMMarginPercent;
        private Guide guideJobDetails;
        private DevExpress.XtraLayout.LayoutControl layoutControlBusinessUnit;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotOpenJobs;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOpenJobsMonth;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOpenJobsLabel;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOpenJobsAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOpenJobsRowOrder;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotMonthsInQueue;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMonthsInQueueMonth;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMonthsInQueueValue;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotUnbilled;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUnbilledMonth;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUnbilledLabel;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUnbilledAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUnbilledRowOrder;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotCompanyType;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCompanyTypeMonth;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCompanyTypeLabel;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCompanyTypeAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCompanyTypeRowOrder;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotRevenue;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRevenueGroup;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRevenueMonth;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRevenueValue;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotDirectCosts;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDirectCostsGroup;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDirectCostsMonth;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDirectCostsValue;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotBOMMargin;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBOMMarginGroup;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBOMMarginMonth;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBOMMarginValue;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotBOMMarginPercent;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBOMMarginPercentGroup;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBOMMarginPercentMonth;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBOMMarginPercentValue;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedGroupBusinessUnit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupJobsActivity;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupJobsClosed;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupJobDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOpenJobs;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMonthsInQueue;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUnbilled;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCompanyType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRevenue;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDirectCosts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBOMMargin;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBOMMarginPercent;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemJobDetails;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceJobsActivity;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceJobsClosed;
        private GridTemplateControl gridTemplateBusinessUnitJobs;
        private DevExpress.XtraGrid.GridControl gridBusinessUnitJobs;
        private GridView viewBusinessUnitJobs;
        private DevExpress.XtraGrid.Columns.GridColumn colJobProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colJobProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colJobOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colJobOrderName;
        private DevExpress.XtraGrid.Columns.GridColumn colJobProjectType;
        private DevExpress.XtraGrid.Columns.GridColumn colJobCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colJobCompanyType;
        private DevExpress.XtraGrid.Columns.GridColumn colJobSalesDivision;
        private DevExpress.XtraGrid.Columns.GridColumn colJobSalesTerritory;
        private DevExpress.XtraGrid.Columns.GridColumn colJobSalesperson;
        private DevExpress.XtraGrid.Columns.GridColumn colJobProjectManager;
        private DevExpress.XtraGrid.Columns.GridColumn colJobBookDate;
        private DevExpress.XtraGrid.Columns.GridColumn colJobCompletedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colJobTotalSale;
        private DevExpress.XtraGrid.Columns.GridColumn colJobInvoiced;
        private DevExpress.XtraGrid.Columns.GridColumn colJobDeposits;
        private DevExpress.XtraGrid.Columns.GridColumn colJobUnbilled;
        private DevExpress.XtraGrid.Columns.GridColumn colJobBOMCost;
        private DevExpress.XtraGrid.Columns.GridColumn colJobBOMSell;
        private DevExpress.XtraGrid.Columns.GridColumn colJobBOMTax;
        private DevExpress.XtraGrid.Columns.GridColumn colJobBOMProfit;
        /// <summary>
        /// Full project set that both the filter lists and every pivot and grid are derived from;
        /// the filters select from it and never change it.
        /// </summary>
        List<EMProject> projects = new List<EMProject>();

        public BusinessUnitDashboard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defaults the range to the first of January of the current year through today.
        /// </summary>
        private void BusinessUnitDashboard_Load(object sender, EventArgs e)
        {
            barStartDate.EditValue = new DateTime(DateTime.Today.Year, 1, 1);
            barEndDate.EditValue = DateTime.Today;
        }

        /// <summary>
        /// The try/finally clears the flag even when a list fails to load, so later filter changes
        /// still refresh the pivots.
        /// </summary>
        private void LoadFilterLists()
        {
            loadingFilters = true;
            try
            {
                LoadFilterList(barSalesDivision, cboSalesDivision, projects.Select(p => p.SalesDivision));
                LoadFilterList(barSalesTerritory, cboSalesTerritory, projects.Select(p => p.SalesTerritory));
                LoadFilterList(barSalesperson, cboSalesperson, projects.Select(p => p.PrimarySalesName));
                LoadFilterList(barProjectType, cboProjectType, projects.Select(p => p.ProjectType));
                LoadFilterList(barCompanyType, cboCompanyType, projects.Select(p => p.Company?.Type));
            }
            finally
            {
                loadingFilters = false;
            }
        }

        /// <summary>
        /// Rebuilds one checked list from a column of project values and keeps whichever earlier
        /// checks still exist.
        /// </summary>
        private static void LoadFilterList(BarEditItem bar, RepositoryItemCheckedComboBoxEdit cbo,
            IEnumerable<string> values)
        {
            // Null values become "" so they collapse into one "(Blank)" entry; "" sorts first, so
            // that entry leads the list.
            List<string> distinctValues = values
                .Select(v => v ?? "")
                .Distinct()
                .OrderBy(v => v)
                .ToList();

            // Keep any existing selection that is still present after the refresh
            HashSet<string> selected = SelectedValues(bar);

            // The selection is read before Items.Clear, because clearing the items would drop the
            // checks it restores.
            cbo.Items.Clear();
            foreach (string v in distinctValues)
                cbo.Items.Add(new CheckedListBoxItem(v, v == "" ? "(Blank)" : v));

            // If nothing was checked the value stays null; if checked values have all vanished, an
            // empty list is assigned, which SelectedValues also reads as no restriction, so every
            // project passes again.
            bar.EditValue = selected == null ? null : distinctValues.Where(selected.Contains).Cast<object>().ToList();
        }

        /// <summary>Selected filter values; null means "no restriction" (nothing checked).</summary>
        private static HashSet<string> SelectedValues(BarEditItem bar)
        {
            // Anything other than a non-empty IList, including null, counts as nothing checked.
            if (!(bar.EditValue is IList selected) || selected.Count == 0)
                return null;

            // Non-string items become "", the same key LoadFilterList uses for blank values.
            return new HashSet<string>(selected.Cast<object>().Select(v => v as string ?? ""));
        }

        private static bool Matches(HashSet<string> selected, string value)
        {
            // A null field is compared as "", so checking "(Blank)" matches projects whose value
            // is missing.
            return selected == null || selected.Contains(value ?? "");
        }

        private void barFilter_EditValueChanged(object sender, EventArgs e)
        {
            // Skipped while LoadFilterLists is running; the lists are rebuilt first and the pivots
            // refreshed afterwards.
            if (!loadingFilters)
                RefreshPivots();
        }

        private void RefreshPivots()
        {
            // Nothing is built until a date range has been stored, so filter changes before the
            // first run have no effect.
            if (loadedStartDate == null)
                return;

            // Each set is null when its filter has no checks, and Matches then lets every project
            // through for that filter.
            HashSet<string> divisions = SelectedValues(barSalesDivision);
            HashSet<string> territories = SelectedValues(barSalesTerritory);
            HashSet<string> salespeople = SelectedValues(barSalesperson);
            HashSet<string> projectTypes = SelectedValues(barProjectType);
            HashSet<string> companyTypes = SelectedValues(barCompanyType);

            // Apply the project-level filters first
            List<EMProject> filtered = projects.Where(p =>
                Matches(divisions, p.SalesDivision) &&
                Matches(territories, p.SalesTerritory) &&
                Matches(salespeople, p.PrimarySalesName) &&
                Matches(projectTypes, p.ProjectType) &&
                Matches(companyTypes, p.Company?.Type)).ToList();

            // Clamp the report range to full calendar months: from the first of the starting month
            // through the first of the month after the ending month.
            DateTime rangeStart = new DateTime(loadedStartDate.Value.Year, loadedStartDate.Value.Month, 1);
            // Example: a start in mid-March and an end in mid-May give a rangeStart on the first
            // of March and a rangeEnd on the first of June, an exclusive bound covering March,
            // April and May.
            DateTime rangeEnd = new DateTime(loadedEndDate.Year, loadedEndDate.Month, 1).AddMonths(1);

            // One backlog table feeds both the open-jobs and the company-type pivots, because each
            // row carries both a project-type and a company-type label.
            DataTable backlog = BuildBacklog(filtered, rangeStart, rangeEnd, out DataTable monthsInQueue);
            pivotOpenJobs.DataSource = backlog;
            pivotCompanyType.DataSource = backlog;
            pivotMonthsInQueue.DataSource = monthsInQueue;
            pivotUnbilled.DataSource = BuildBillings(filtered, rangeStart, rangeEnd);

            // The same financial table backs all four jobs-closed pivots, so BuildJobsClosed runs
            // once per refresh.
            DataTable financial = BuildJobsClosed(filtered);
            pivotRevenue.DataSource = financial;
            pivotDirectCosts.DataSource = financial;
            pivotBOMMargin.DataSource = financial;
            pivotBOMMarginPercent.DataSource = financial;

            // The detail grid always shows the full filtered project set; only the pivots follow the date range
            gridBusinessUnitJobs.DataSource = filtered.SelectMany(p => p.Orders).ToList();

            // Queued with BeginInvoke, so FitSelectedTabPivots runs after this handler returns and
            // the pivots have taken their new data sources.
            BeginInvoke(new Action(FitSelectedTabPivots));
        }

        private static DateTime? MonthOf(DateTime? date)
        {
            // Truncates to the first of the month, so book, close, invoice and deposit dates can
            // be compared with month cutoffs; null stays null.
            return date == null ? (DateTime?)null : new DateTime(date.Value.Year, date.Value.Month, 1);
        }

        /// <summary>True when the order is literally open at the month cutoff: booked before it, not closed before it.</summary>
        private static bool IsOpenAt(EMProject project, EMOrder order, DateTime cutoff)
        {
            // Example: for a cutoff on the first of April, an order booked in March whose project
            // completes on the first of April or later counts as open; a project with no
            // completion date is open at every cutoff after the booking.
            return order.OrderBookDate < cutoff && (project.CompletedDate == null || project.CompletedDate >= cutoff);
        }

        private static void AddTo(Dictionary<DateTime, decimal> totals, DateTime month, decimal amount)
        {
            // TryGetValue leaves existing at 0 when the month is missing, so the first amount for
            // a month is stored as is.
            totals.TryGetValue(month, out decimal existing);
            totals[month] = existing + amount;
        }

        private static DataTable BuildBacklog(List<EMProject> projects, DateTime rangeStart, DateTime rangeEnd,
            out DataTable monthsInQueue)
        {
            // Each row is one order's contribution to one month and label; the pivot sums the
            // Amount values, and RowOrder places the labels: Beginning 0, project-type rows 200,
            // Gross Sales 900, Closings 910, Ending 999.
            DataTable table = new DataTable();
            table.Columns.Add("ActivityMonth", typeof(DateTime));
            table.Columns.Add("ProjectTypeLabel", typeof(string));
            table.Columns.Add("CompanyTypeLabel", typeof(string));
            table.Columns.Add("RowOrder", typeof(int));
            table.Columns.Add("Amount", typeof(decimal));
            // Project and order IDs tie each amount to its order, so a pivot cell can be traced
            // back to the orders behind it.
            table.Columns.Add("ProjectID", typeof(int));
            table.Columns.Add("OrderID", typeof(int));

            // Start of the twelve-month trailing window that ends with the first month of the range
            DateTime lookback = rangeStart.AddMonths(-11);

            // Month-end backlog amounts and monthly closings for the months-in-queue calc
            Dictionary<DateTime, decimal> booked12 = new Dictionary<DateTime, decimal>();
            // Closings are stored as negative amounts per close month, from the lookback month
            // through the last month of the range.
            Dictionary<DateTime, decimal> closed12 = new Dictionary<DateTime, decimal>();

            foreach (EMProject project in projects)
            {
                // A project with no completion date gives a null closeMonth; the lifted
                // comparisons below are then false, so it adds no closings.
                DateTime? closeMonth = MonthOf(project.CompletedDate);

                foreach (EMOrder order in project.Orders)
                {
                    decimal amount = order.TotalSaleWithTax;

                    // Orders booked in the selected range: a row under the project and company type plus a Gross Sales row
                    DateTime? bookedMonth = MonthOf(order.OrderBookDate);
                    // A null book date makes both comparisons false, so that order adds no Gross
                    // Sales row.
                    if (bookedMonth >= rangeStart && bookedMonth < rangeEnd)
                    {
                        // The booking appears under its own project type and company type, and
                        // again as a Gross Sales row, with the same label in both columns so the
                        // shared table serves both pivots.
                        table.Rows.Add(bookedMonth, project.ProjectType, project.Company?.Type, 200, amount,
                            project.ID, order.ID);
                        // Gross Sales carries the same label in both label columns, so either
                        // pivot shows it as one row.
                        table.Rows.Add(bookedMonth, "Gross Sales", "Gross Sales", 900, amount, project.ID, order.ID);
                    }

                    // A closed project removes the order from the backlog;
                    // for months-in-queue the close counts back to the 12-month lookback
                    if (closeMonth >= lookback && closeMonth < rangeEnd)
                    {
                        // Every order of a closed project adds its closing here, including months
                        // before the range, because the trailing sum for the first months of the
                        // range reaches back that far.
                        AddTo(closed12, closeMonth.Value, -amount);
                        // Only closings inside the range become visible rows; earlier ones only
                        // feed the months-in-queue sum.
                        if (closeMonth >= rangeStart)
                            table.Rows.Add(closeMonth, "Closings $", "Closings $", 910, -amount,
                                project.ID, order.ID);
                    }

                    // Zero-amount orders still add booked and closing rows above, but no Beginning
                    // or Ending rows.
                    if (amount == 0)
                        continue;

                    // The backlog is order-level: each order is in the backlog between its book date and
                    // its project's close date.
                    for (DateTime cutoff = rangeStart; cutoff <= rangeEnd; cutoff = cutoff.AddMonths(1))
                    {
                        // The cutoff runs one month past the last month of the range: for March to
                        // May the cutoffs fall on the first of March, April, May and June, so each
                        // month gets both its Beginning and its Ending balance.
                        if (!IsOpenAt(project, order, cutoff))
                            continue;

                        // Open at the start of a month in the range: Beginning row;
                        // open at the end of the previous month: Ending row
                        if (cutoff < rangeEnd)
                            table.Rows.Add(cutoff, "Beginning", "Beginning", 0, amount, project.ID, order.ID);

                        // Open at the first of a month means the order was still open at the end
                        // of the month before, so the Ending row is dated to the previous month.
                        if (cutoff > rangeStart)
                        {
                            table.Rows.Add(cutoff.AddMonths(-1), "Ending", "Ending", 999, amount,
                                project.ID, order.ID);
                            // The month-end backlog for each month of the range, summed over all
                            // open orders, is the numerator of months in queue.
                            AddTo(booked12, cutoff.AddMonths(-1), amount);
                        }
                    }
                }
            }

            // Months in queue: month-end backlog divided by the trailing twelve months of closings, scaled to months
            monthsInQueue = new DataTable();
            // One row per month of the range, each holding a ratio or DBNull.
            monthsInQueue.Columns.Add("ActivityMonth", typeof(DateTime));
            monthsInQueue.Columns.Add("MonthsInQueue", typeof(decimal));

            for (DateTime month = rangeStart; month < rangeEnd; month = month.AddMonths(1))
            {
                decimal closedSum = 0;
                // Sums the closings of the twelve months ending with this one, from eleven months
                // back through the current month.
                for (DateTime i = month.AddMonths(-11); i <= month; i = i.AddMonths(1))
                {
                    closed12.TryGetValue(i, out decimal closed);
                    closedSum += closed;
                }

                // A month where no order was open at month end leaves the sum at 0, giving a ratio
                // of 0.
                booked12.TryGetValue(month, out decimal bookedSum);

                // Example: an ending backlog of 300,000 with trailing closings of -600,000 gives
                // 300,000 × 12 / 600,000 = 6 months; with no closings, or a sum that is not
                // negative, the cell is DBNull instead of a division by zero.
                monthsInQueue.Rows.Add(month, closedSum < 0 ? (object)(bookedSum * 12 / -closedSum) : DBNull.Value);
            }

            return table;
        }

        private static DataTable BuildBillings(List<EMProject> projects, DateTime rangeStart, DateTime rangeEnd)
        {
            // Same row shape as the backlog table, with a single RowLabel: Beginning 0, Gross
            // Sales 900, Billings 905, Net Change 907, Ending 999.
            DataTable table = new DataTable();
            table.Columns.Add("ActivityMonth", typeof(DateTime));
            table.Columns.Add("RowLabel", typeof(string));
            table.Columns.Add("RowOrder", typeof(int));
            table.Columns.Add("Amount", typeof(decimal));
            table.Columns.Add("ProjectID", typeof(int));
            table.Columns.Add("OrderID", typeof(int));

            foreach (EMProject project in projects)
            foreach (EMOrder order in project.Orders)
            {
                // Full order booking amount against the book month (same Gross Sales figure as the backlog pivot)
                decimal amount = order.TotalSaleWithTax;
                // Unlike BuildBacklog, zero-amount orders are not skipped here, since their
                // invoices and deposits still count as billings.
                DateTime? bookedMonth = MonthOf(order.OrderBookDate);
                if (bookedMonth >= rangeStart && bookedMonth < rangeEnd)
                {
                    // Each booking is also added to Net Change, so a month's Net Change is its
                    // bookings minus its billings.
                    table.Rows.Add(bookedMonth, "Gross Sales", 900, amount, project.ID, order.ID);
                    // Net Change repeats the booking amount under its own label, where the negated
                    // billings below are netted against it.
                    table.Rows.Add(bookedMonth, "Net Change", 907, amount, project.ID, order.ID);
                }

                // Billing events in the selected range: customer invoice totals and unapplied deposits,
                // dated in the month they occurred
                Dictionary<DateTime, decimal> billingEvents = new Dictionary<DateTime, decimal>();
                // The range filter only passes invoices whose date is in the range, so the month
                // built from that date has a value.
                foreach (EMCustomerInvoice invoice in order.CustomerInvoices.Where(i =>
                             i.InvoiceDate >= rangeStart && i.InvoiceDate < rangeEnd))
                    AddTo(billingEvents, MonthOf(invoice.InvoiceDate).Value, invoice.Total);
                // Unapplied deposits count as billings in the month they occurred, the same as
                // invoices.
                foreach (EMDeposit deposit in order.UnappliedDeposits.Where(d =>
                             d.TxnDate >= rangeStart && d.TxnDate < rangeEnd))
                    AddTo(billingEvents, MonthOf(deposit.TxnDate).Value, deposit.DepositAmount);

                // Invoices and deposits are grouped by month first, so each order emits at most
                // one Billings and one Net Change row per month.
                foreach (KeyValuePair<DateTime, decimal> terms in billingEvents)
                {
                    // Billings are negated, so they reduce the balance when they are summed with
                    // the positive bookings.
                    table.Rows.Add(terms.Key, "Billings", 905, -terms.Value, project.ID, order.ID);
                    table.Rows.Add(terms.Key, "Net Change", 907, -terms.Value, project.ID, order.ID);
                }

                // Unbilled balance (booking less the billing events before the cutoff), with Beginning/Ending rows
                for (DateTime cutoff = rangeStart; cutoff <= rangeEnd; cutoff = cutoff.AddMonths(1))
                {
                    if (!IsOpenAt(project, order, cutoff))
                        continue;

                    // Counts every invoice and deposit dated before the cutoff, including those
                    // before the range, so the opening balance reflects earlier billing. Example:
                    // a 10,000 order with 4,000 invoiced in March gives 6,000 at an April cutoff,
                    // as the March Ending and April Beginning rows.
                    decimal unbilled = amount
                        - order.CustomerInvoices.Where(i => i.InvoiceDate < cutoff).Sum(i => i.Total)
                        - order.UnappliedDeposits.Where(d => d.TxnDate < cutoff).Sum(d => d.DepositAmount);

                    // Fully billed orders add no balance rows; a negative balance from
                    // over-billing is kept.
                    if (unbilled == 0)
                        continue;

                    // As in the backlog, a balance at a cutoff is the Beginning of that month and
                    // the Ending of the month before.
                    if (cutoff < rangeEnd)
                        table.Rows.Add(cutoff, "Beginning", 0, unbilled, project.ID, order.ID);
                    if (cutoff > rangeStart)
                        table.Rows.Add(cutoff.AddMonths(-1), "Ending", 999, unbilled, project.ID, order.ID);
                }
            }

            return table;
        }
    }
}
