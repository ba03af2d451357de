/*
 * Builds the text of a SQL SELECT for customer invoice analysis from the editors on this control,
 * then opens a results window with it. Each editor's change handler recomputes only its own WHERE
 * fragment field, then calls BuildFullQuery. BuildFullQuery joins every non-blank fragment with
 * AND onto primaryQuery, and writes the result to both builtQuery and the read-only query box. The
 * invoice type radio group chooses, through InvoiceTypeInfo, the view, grid, record type and
 * drop-down lists. The corporate division chooses which drop-down values fill the check tree. The
 * loading and clearingFilters flags silence handlers during Load and Clear Filters, and Run Query
 * adds a division restriction to builtQuery before handing it on.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using mirevik.AnalysisOptions;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.NewAnalysis.AnalysisOptions
{
    public partial class ctlCustomerInvoiceAnalysisOptions : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Base SELECT with no filters, set to "Select * from" plus the current view, or replaced
        /// by the column chooser's query; every other fragment is appended to it.
        /// </summary>
        private string primaryQuery = string.Empty;
        /// <summary>
        /// Fragments from the four predefined date-range combos; each is empty when nothing is
        /// picked.
        /// </summary>
        private string invoicedQuery = string.Empty;
        private string dueQuery = string.Empty;
        private string paidQuery = string.Empty;
        private string createdQuery = string.Empty;
        /// <summary>
        /// Fragments from the custom start/end date pickers and "Is Empty" boxes; they are ANDed
        /// with the predefined fragments, so both can narrow the same field.
        /// </summary>
        private string customInvoicedQuery = string.Empty;
        private string customDueQuery = string.Empty;
        private string customPaidQuery = string.Empty;
        private string customCreatedQuery = string.Empty;
        /// <summary>
        /// IN clauses built from the checked tree items, one per list, rebuilt as a whole on every
        /// check change.
        /// </summary>
        private string dropDownFilterQuery = string.Empty;
        /// <summary>
        /// Last text produced by BuildFullQuery; Run Query reads this, not the text box.
        /// </summary>
        private string builtQuery = string.Empty;

        /// <summary>
        /// Each loaded list name followed by "~", rebuilt by every tree load and passed unchanged
        /// to the analysis window.
        /// </summary>
        private string replaceString = string.Empty;

        /// <summary>
        /// Per-invoice-type settings keyed by the radio group's value. The names in DropDownLists
        /// decide which lists load into the tree, and a list only yields a filter if
        /// GetFieldNameForList knows its name.
        /// </summary>
        private sealed class InvoiceTypeInfo
        {
            public string View { get; set; }
            public string GridName { get; set; }
            public string AnalysisType { get; set; }
            public DragRecordType RecordType { get; set; }
            public string RecordName { get; set; }
            public string[] DropDownLists { get; set; }
            public static readonly Dictionary<InvoiceRecordType, InvoiceTypeInfo> All = new()
            {
                [InvoiceRecordType.Project] = new()
                {
                    View = "PaymentViewV7",
                    GridName = "ProjectInvoiceAnalysisTable",
                    AnalysisType = "Project Invoice",
                    RecordType = DragRecordType.Project,
                    RecordName = "Project",
                    DropDownLists = new[] { "Salespeople", "Project Billing Types", "Project Types", "Order Types", "Contract Types" }
                },
                [InvoiceRecordType.ServiceTicket] = new()
                {
                    View = "ServiceTicketInvoiceViewV7",
                    GridName = "ServiceTicketInvoiceAnalysisTable",
                    AnalysisType = "Service Ticket Invoice",
                    RecordType = DragRecordType.ServiceTicket,
                    RecordName = "Service Ticket",
                    DropDownLists = new[] { "Salespeople", "Project Billing Types", "Service Ticket Types" }
                },
                [InvoiceRecordType.ServiceAgreement] = new()
                {
                    View = "ServiceAgreementInvoiceViewV7",
                    GridName = "ServiceAgreementInvoiceAnalysisTable",
                    AnalysisType = "Service Agreement Invoice",
                    RecordType = DragRecordType.ServiceAgreement,
                    RecordName = "Service Agreement",
                    DropDownLists = new[] { "Salespeople", "Project Billing Types", "Service Agreement Types" }
                },
            };
        }

        /// <summary>
        /// While true, BuildFullQuery returns at once, so clearing many editors does not rebuild
        /// the query once per editor.
        /// </summary>
        private bool clearingFilters = false;
        /// <summary>
        /// While true, the corporate division and invoice type handlers return early, so setting
        /// the default division in Load does not start a second tree load.
        /// </summary>
        private bool loading = false;

        public ctlCustomerInvoiceAnalysisOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The flag is reset in finally before the await, so the tree is loaded once here,
        /// explicitly, and a failure in setup cannot leave the handlers silenced.
        /// </summary>
        private async void ctlCustomerInvoiceAnalysisOptions_Load(object sender, EventArgs e)
        {
            loading = true;
            try
            {
                // corp div
                subs.LoadDevExpressDropDown(cboCorpDiv, jalvoTec.BusinessObjects.Globals.LoggedInUser.CorporateDivisions.ToList(), new LookUpColumnInfo[] { new LookUpColumnInfo("ID"), new LookUpColumnInfo("Name") }, "ID", "Name");
                // With loading set, this assignment does not reach cboCorpDiv_EditValueChanged.
                cboCorpDiv.EditValue = Globals.LoggedInUser.DefaultDivision;

                // primary query setup
                primaryQuery = $"Select * from {SelectedInvoiceType.View}";

                // date ranges
                BuildDateRanges();
            }
            finally
            {
                loading = false;
            }

            // initial drop down tree
            await LoadDropDownTree();
            // Runs after the tree load, so the first query text shows the primary query with no
            // filters.
            BuildFullQuery();
        }

        #region Drop Down Tree
        /// <summary>
        /// Returns with no change when no division is selected. Otherwise it fetches the active
        /// values for the current invoice type's lists within the selected division. It builds a
        /// flat list of header and item nodes that the tree nests through ParentId. Replacing
        /// DataSource discards any checks from the previous load.
        /// </summary>
        private async Task LoadDropDownTree()
        {
            if (cboCorpDiv.EditValue == null) return;

            listDropDowns.LoadingPanelVisible = true;
            try
            {
                // Cleared first so names from a previous division or invoice type do not pile up.
                replaceString = string.Empty;

                var nodes = new List<DropDownNode>();

                using var context = new jalvoTec.EMDataContext();

                var dropRepo = new EMDropDownValues(context);
                var salesRepo = new EMSalespersonRepository(context);

                var data = await dropRepo.GetActiveDropDownValuesCombinedAsync(
                    SelectedInvoiceType.DropDownLists,
                    (cboCorpDiv.GetSelectedDataRow() as EMCorporateDivision).ID);

                // Salespeople derived from projects
                var sales = await salesRepo.GetDistinctSalespeopleOnProjects();

                // Lists are added in order of their names.
                foreach (var kvp in data.OrderBy(x => x.Key))
                {
                    var listName = kvp.Key;
                    var listData = kvp.Value;

                    if (listName == "Salespeople")
                    {
                        // The stored salesperson values are trimmed, blanks are dropped and
                        // duplicates removed. They are then merged with the salespeople found on
                        // projects and sorted, so a name from either source appears once.
                        var curSales = listData.Items
                            .Select(s => s.Trim())
                            .Where(s => !string.IsNullOrWhiteSpace(s))
                            .Distinct()
                            .ToList();

                        var allSales = curSales.Concat(sales)
                            .Distinct()
                            .OrderBy(s => s)
                            .ToList();

                        listData.Items = allSales; // reassign
                    }

                    // A header's ID is its list name, and its items point to it through ParentId,
                    // which puts them one level below it.
                    var parentID = listName;

                    // Add list header node
                    nodes.Add(new DropDownNode
                    {
                        ID = listName,
                        ParentId = null,
                        Text = listName,
                        ListName = listName,
                        IsListHeader = true
                    });

                    // One entry per list, in the order loaded. For two lists named A and B the
                    // string becomes "A~B~".
                    replaceString += listName + "~";

                    // Add item nodes
                    foreach (var itemRaw in listData.Items)
                    {
                        var item = itemRaw;
                        // Blank values get no node, so they can never be checked into a filter.
                        if (string.IsNullOrWhiteSpace(item)) continue;

                        // The item ID joins list and value with "|", so the same value in two
                        // lists gets two different IDs.
                        nodes.Add(new DropDownNode
                        {
                            ID = $"{listName}|{item}",
                            ParentId = parentID,
                            Text = item,
                            ListName = listName,
                            IsListHeader = false
                        });
                    }
                }

                // ParentFieldName tells the tree which property links an item to its header.
                listDropDowns.DataSource = nodes;
                listDropDowns.ParentFieldName = "ParentId";
                listDropDowns.OptionsBehavior.Editable = false;
            }
            finally
            {
                listDropDowns.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Row type bound to the tree. Headers have no parent and IsListHeader set; items carry
        /// their list name and display text.
        /// </summary>
        private sealed class DropDownNode
        {
            public string ID { get; set; }
            public string ParentId { get; set; }
            public string Text { get; set; }
            public string ListName { get; set; }
            public bool IsListHeader { get; set; }
        }

        #endregion

        #region Date Ranges

        /// <summary>
        /// Row type for the four date-range lookups: Value is the key and Display is the shown
        /// text.
        /// </summary>
        private sealed class DateRangeOption
        {
            public DateRangeType Value { get; set; }
            public string Display { get; set; }
        }

        /// <summary>
        /// The choices offered by every predefined date-range combo; HandleDateValueSwitch turns
        /// each one into SQL.
        /// </summary>
        private enum DateRangeType
        {
            Yesterday,
            Today,
            Tomorrow,
            LastWeek,
            ThisWeek,
            NextWeek,
            LastMonth,
            ThisMonth,
            NextMonth,
            LastQuarter,
            ThisQuarter,
            NextQuarter,
            LastYear,
            ThisYear,
            NextYear,
            Last2Years,
            Last3Years,
            TodayAndBefore,
            TodayAndAfter,
            AnyTime,
            Never
        }

        /// <summary>
        /// Range boundaries used by HandleDateValueSwitch, computed once by BuildDateRanges during
        /// Load. They reflect the day Load ran, not the day the query runs. Each start is inclusive
        /// and each end exclusive.
        /// </summary>
        private DateTime Today;
        private DateTime Yesterday;
        private DateTime Tomorrow;
        private DateTime TwoDaysFromNow;

        private DateTime StartOfThisWeek;
        private DateTime EndOfThisWeek;
        private DateTime StartOfLastWeek;
        private DateTime EndOfLastWeek;
        private DateTime StartOfNextWeek;
        private DateTime EndOfNextWeek;

        private DateTime StartOfLastMonth;
        private DateTime EndOfLastMonth;
        private DateTime StartOfThisMonth;
        private DateTime EndOfThisMonth;
        private DateTime StartOfNextMonth;
        private DateTime EndOfNextMonth;

        private DateTime StartOfThisQuarter;
        private DateTime StartOfLastQuarter;
        private DateTime EndOfThisQuarter;
        private DateTime EndOfLastQuarter;
        private DateTime StartOfNextQuarter;
        private DateTime EndOfNextQuarter;

        private DateTime StartOfThisYear;
        private DateTime EndOfThisYear;
        private DateTime StartOfLastYear;
        private DateTime EndOfLastYear;
        private DateTime StartOfNextYear;
        private DateTime EndOfNextYear;

        /// <summary>
        /// Shared list bound to all four date-range combos, in the order shown in the drop-down.
        /// </summary>
        private static class DateRangeHelper
        {
            public static readonly List<DateRangeOption> DateRanges = new()
            {
                new DateRangeOption { Value = DateRangeType.Yesterday,     Display = "Yesterday" },
                new DateRangeOption { Value = DateRangeType.Today,         Display = "Today" },
                new DateRangeOption { Value = DateRangeType.Tomorrow,      Display = "Tomorrow" },
                new DateRangeOption { Value = DateRangeType.LastWeek,      Display = "Last Week" },
                new DateRangeOption { Value = DateRangeType.ThisWeek,      Display = "This Week" },
                new DateRangeOption { Value = DateRangeType.NextWeek,      Display = "Next Week" },
                new DateRangeOption { Value = DateRangeType.LastMonth,     Display = "Last Month" },
                new DateRangeOption { Value = DateRangeType.ThisMonth,     Display = "This Month" },
                new DateRangeOption { Value = DateRangeType.NextMonth,     Display = "Next Month" },
                new DateRangeOption { Value = DateRangeType.LastQuarter,   Display = "Last Quarter" },
                new DateRangeOption { Value = DateRangeType.ThisQuarter,   Display = "This Quarter" },
                new DateRangeOption { Value = DateRangeType.NextQuarter,   Display = "Next Quarter" },
                new DateRangeOption { Value = DateRangeType.LastYear,      Display = "Last Year" },
                new DateRangeOption { Value = DateRangeType.ThisYear,      Display = "This Year" },
                new DateRangeOption { Value = DateRangeType.NextYear,      Display = "Next Year" },
                new DateRangeOption { Value = DateRangeType.Last2Years,    Display = "Last 2 Years" },
                new DateRangeOption { Value = DateRangeType.Last3Years,    Display = "Last 3 Years" },
                new DateRangeOption { Value = DateRangeType.TodayAndBefore,Display = "Today and Before" },
                new DateRangeOption { Value = DateRangeType.TodayAndAfter, Display = "Today and After" },
                new DateRangeOption { Value = DateRangeType.AnyTime,       Display = "Any Time" },
                new DateRangeOption { Value = DateRangeType.Never,         Display = "Never" },
            };
        }

        /// <summary>
        /// Computes every boundary from today's date at midnight, then binds the range list to the
        /// four combos with Value as key and Display as text.
        /// </summary>
        private void BuildDateRanges()
        {
            Today = DateTime.Today;
            Tomorrow = Today.AddDays(1);
            TwoDaysFromNow = Today.AddDays(2);
            Yesterday = Today.AddDays(-1);

            // Calendar week (Sunday start)
            StartOfThisWeek = Today.AddDays(-(int)Today.DayOfWeek);
            // DayOfWeek counts Sunday as 0, so a Wednesday (3) steps back three days to Sunday.
            // The exclusive end is the next Sunday.
            EndOfThisWeek = StartOfThisWeek.AddDays(7);
            StartOfLastWeek = StartOfThisWeek.AddDays(-7);
            EndOfLastWeek = StartOfThisWeek;
            StartOfNextWeek = EndOfThisWeek;
            EndOfNextWeek = EndOfThisWeek.AddDays(7);

            StartOfThisMonth = new DateTime(Today.Year, Today.Month, 1);
            EndOfThisMonth = StartOfThisMonth.AddMonths(1);
            StartOfLastMonth = StartOfThisMonth.AddMonths(-1);
            EndOfLastMonth = StartOfThisMonth;
            StartOfNextMonth = EndOfThisMonth;
            EndOfNextMonth = EndOfThisMonth.AddMonths(1);

            // Maps a month to its quarter and that quarter's first month. Month 8 gives
            // ((8-1)/3)+1 = 3 and ((3-1)*3)+1 = 7. Month 1 gives quarter 1 and month 1.
            int currQuarter = ((Today.Month - 1) / 3) + 1;
            int currQMonth = ((currQuarter - 1) * 3) + 1;

            StartOfThisQuarter = new DateTime(Today.Year, currQMonth, 1);
            EndOfThisQuarter = StartOfThisQuarter.AddMonths(3);
            // AddMonths rolls across the year, so in the first quarter the last quarter starts in
            // October of the year before.
            StartOfLastQuarter = StartOfThisQuarter.AddMonths(-3);
            EndOfLastQuarter = StartOfThisQuarter;
            StartOfNextQuarter = EndOfThisQuarter;
            EndOfNextQuarter = EndOfThisQuarter.AddMonths(3);

            StartOfThisYear = new DateTime(Today.Year, 1, 1);
            EndOfThisYear = StartOfThisYear.AddYears(1);
            StartOfLastYear = StartOfThisYear.AddYears(-1);
            EndOfLastYear = StartOfThisYear;
            StartOfNextYear = EndOfThisYear;
            EndOfNextYear = EndOfThisYear.AddYears(1);

            var cols = new LookUpColumnInfo[]
            {
                new LookUpColumnInfo("Display")
            };

            subs.LoadDevExpressDropDown(cboInvoiceDate, DateRangeHelper.DateRanges, cols, "Value", "Display");
            subs.LoadDevExpressDropDown(cboDueDate, DateRangeHelper.DateRanges, cols, "Value", "Display");
            subs.LoadDevExpressDropDown(cboPaymentDate, DateRangeHelper.DateRanges, cols, "Value", "Display");
            subs.LoadDevExpressDropDown(cboCreateDate, DateRangeHelper.DateRanges, cols, "Value", "Display");
        }

        /// <summary>
        /// Only one division's values are loaded at a time, so old checks no longer apply. The
        /// fragment is cleared before the reload, and the query is rebuilt after it.
        /// </summary>
        private async void cboCorpDiv_EditValueChanged(object sender, EventArgs e)
        {
            if (loading) return;
            // reset drop down filters (single corp div query)
            dropDownFilterQuery = string.Empty;
            await LoadDropDownTree();
            BuildFullQuery();
        }

        /// <summary>
        /// Turns a range choice into a WHERE fragment on the given column, or an empty string for
        /// null. The column name is a parameter so BuildPaymentClause can apply the same range to
        /// two columns.
        /// </summary>
        private string HandleDateValueSwitch(string field, DateRangeOption range)
        {
            if (range == null) return string.Empty;

            string query = string.Empty;
            switch (range.Value)
            {
                case DateRangeType.Yesterday:
                    // Bounded ranges are half-open, so a datetime late in the last day still
                    // matches. Today becomes Field >= today AND Field < tomorrow.
                    query = BuildDateRange(field, Yesterday, Today);
                    break;
                case DateRangeType.Today:
                    query = BuildDateRange(field, Today, Tomorrow);
                    break;
                case DateRangeType.Tomorrow:
                    query = BuildDateRange(field, Tomorrow, TwoDaysFromNow);
                    break;

                case DateRangeType.LastWeek:
                    query = BuildDateRange(field, StartOfLastWeek, EndOfLastWeek);
                    break;
                case DateRangeType.ThisWeek:
                    query = BuildDateRange(field, StartOfThisWeek, EndOfThisWeek);
                    break;
                case DateRangeType.NextWeek:
                    query = BuildDateRange(field, StartOfNextWeek, EndOfNextWeek);
                    break;

                case DateRangeType.LastMonth:
                    query = BuildDateRange(field, StartOfLastMonth, EndOfLastMonth);
                    break;
                case DateRangeType.ThisMonth:
                    query = BuildDateRange(field, StartOfThisMonth, EndOfThisMonth);
                    break;
                case DateRangeType.NextMonth:
                    query = BuildDateRange(field, StartOfNextMonth, EndOfNextMonth);
                    break;

                case DateRangeType.LastQuarter:
                    query = BuildDateRange(field, StartOfLastQuarter, EndOfLastQuarter);
                    break;
                case DateRangeType.ThisQuarter:
                    query = BuildDateRange(field, StartOfThisQuarter, EndOfThisQuarter);
                    break;
                case DateRangeType.NextQuarter:
                    query = BuildDateRange(field, StartOfNextQuarter, EndOfNextQuarter);
                    break;

                case DateRangeType.LastYear:
                    query = BuildDateRange(field, StartOfLastYear, EndOfLastYear);
                    break;
                case DateRangeType.ThisYear:
                    query = BuildDateRange(field, StartOfThisYear, EndOfThisYear);
                    break;
                case DateRangeType.NextYear:
                    query = BuildDateRange(field, StartOfNextYear, EndOfNextYear);
                    break;

                case DateRangeType.Last2Years:
                    // Open-ended lower bound: anything from two years before today onward, future
                    // dates included.
                    query = $"{field} >= '{Today.AddYears(-2):yyyy-MM-dd}'";
                    break;
                case DateRangeType.Last3Years:
                    query = $"{field} >= '{Today.AddYears(-3):yyyy-MM-dd}'";
                    break;

                case DateRangeType.TodayAndBefore:
                    // Strictly before tomorrow, which takes in every time of day today.
                    query = $"{field} < '{Tomorrow:yyyy-MM-dd}'";
                    break;
                case DateRangeType.TodayAndAfter:
                    query = $"{field} >= '{Today:yyyy-MM-dd}'";
                    break;

                case DateRangeType.AnyTime:
                    // These two cases test only for presence or absence of a value, with no date
                    // bounds.
                    query = $"{field} Is Not Null";
                    break;
                case DateRangeType.Never:
                    query = $"{field} Is Null";
                    break;
            }

            return query;
        }
        /// <summary>
        /// Builds a fragment from two date pickers, ignoring any time part. Either side may be left
        /// empty for an open-ended range; with both empty it returns an empty string.
        /// </summary>
        private string GetCustomDateRanges(string field, DateEdit start, DateEdit end)
        {
            if (start.EditValue == null && end.EditValue == null) return string.Empty;

            if (start.EditValue != null && end.EditValue != null)
            {
                // One is added to the end date so the whole end day is included. Choosing the same
                // day for start and end gives a one-day window.
                return BuildDateRange(field, start.DateTime.Date, end.DateTime.Date.AddDays(1));
            }
            else if (start.EditValue != null && end.EditValue == null)
            {
                return $"{field} >= '{start.DateTime.Date:yyyy-MM-dd}'";
            }
            else if (start.EditValue == null && end.EditValue != null)
            {
                return $"{field} < '{end.DateTime.Date.AddDays(1):yyyy-MM-dd}'";
            }

            return string.Empty;
        }
        /// <summary>
        /// All bounded fragments use this form, with dates written as yyyy-MM-dd in quotes.
        /// </summary>
        private string BuildDateRange(string fieldName, DateTime startInclusive, DateTime endExclusive)
        {
            // half-open: [start, end)
            return $"{fieldName} >= '{startInclusive:yyyy-MM-dd}' AND {fieldName} < '{endExclusive:yyyy-MM-dd}'";
        }
        /// <summary>
        /// Applies one date predicate to two columns: the payment's Received date, and the date of
        /// the newest deposit linked by ProjectPaymentID. A row matches if either matches. If the
        /// predicate returns blank for Received, the whole clause is blank, so an empty choice adds
        /// no filter. The subquery names the current view, so the clause depends on the invoice
        /// type selected when it is built.
        /// </summary>
        private string BuildPaymentClause(Func<string, string> predicate)
        {
            const string paymentField = "Received";
            const string depositField = "latestDeposit.txnDate";

            var primaryClause = predicate(paymentField);
            if (string.IsNullOrWhiteSpace(primaryClause))
                return string.Empty;

            var depositClause = predicate(depositField);

            // TOP (1) with ORDER BY txnDate DESC picks only the latest deposit. With no deposits
            // EXISTS is false, so only the Received test can match.
            return $"({primaryClause} OR EXISTS (SELECT 1 FROM (" +
                   $"SELECT TOP (1) d.txnDate FROM Deposits d WHERE d.ProjectPaymentID = {SelectedInvoiceType.View}.ProjectPaymentID ORDER BY d.txnDate DESC" +
                   $") latestDeposit WHERE {depositClause}))";
        }

        #endregion

        #region Query Generation

        /// <summary>
        /// Appends every non-blank fragment to primaryQuery with AND. It checks for an existing
        /// WHERE because the column chooser may return a query that already has one. With no
        /// filters the text is just primaryQuery.
        /// </summary>
        private void BuildFullQuery()
        {
            if (clearingFilters) return;

            string fullQuery = primaryQuery;

            // balance predicates
            string hasBalanceQuery = chkHasBalance.Checked ? "balance > 0.009" : string.Empty;
            string paidInFullQuery = chkPaidInFull.Checked ? "balance = 0" : string.Empty;

            var allSubQueries = new List<string>
            {
                invoicedQuery, dueQuery, paidQuery, createdQuery,
                customInvoicedQuery, customDueQuery, customPaidQuery, customCreatedQuery,
                dropDownFilterQuery,
                hasBalanceQuery, paidInFullQuery
            };

            // Blank fragments are dropped here, so handlers can set any fragment to empty to
            // remove it.
            var filters = allSubQueries.Where(f => !string.IsNullOrWhiteSpace(f)).ToList();

            if (filters.Any())
            {
                if (fullQuery.IndexOf("WHERE", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    fullQuery += $" AND {string.Join(" AND ", filters)}";
                }
                else
                {
                    fullQuery += $" WHERE {string.Join(" AND ", filters)}";
                }
            }

            // Both targets get the same text; the text box only shows it.
            builtQuery = fullQuery;
            txtQuery.Text = fullQuery;
        }

        private void cboInvoiceDate_EditValueChanged(object sender, EventArgs e)
        {
            // No selected row, as after Clear Filters, removes this fragment.
            if (cboInvoiceDate.GetSelectedDataRow() is DateRangeOption range)
            {
                invoicedQuery = HandleDateValueSwitch("InvoiceDate", range);
            }
            else
            {
                invoicedQuery = string.Empty;
            }

            BuildFullQuery();
        }

        private void cboDueDate_EditValueChanged(object sender, EventArgs e)
        {
            if (cboDueDate.GetSelectedDataRow() is DateRangeOption range)
            {
                // Due dates are stored in the DueBy column.
                dueQuery = HandleDateValueSwitch("DueBy", range);
            }
            else
            {
                dueQuery = string.Empty;
            }

            BuildFullQuery();
        }

        private void cboPaymentDate_EditValueChanged(object sender, EventArgs e)
        {
            if (cboPaymentDate.GetSelectedDataRow() is DateRangeOption range)
            {
                // Payment ranges go through BuildPaymentClause so a deposit date can also satisfy
                // the range.
                paidQuery = BuildPaymentClause(field => HandleDateValueSwitch(field, range));
            }
            else
            {
                paidQuery = string.Empty;
            }

            BuildFullQuery();
        }

        private void cboCreateDate_EditValueChanged(object sender, EventArgs e)
        {
            if (cboCreateDate.GetSelectedDataRow() is DateRangeOption range)
            {
                createdQuery = HandleDateValueSwitch("CreateDate", range);
            }
            else
            {
                createdQuery = string.Empty;
            }

            BuildFullQuery();
        }

        private void dtInvoicedStart_EditValueChanged(object sender, EventArgs e)
        {
            // A chosen date ends the "Is Empty" check. If the box was checked, its handler also
            // runs and rebuilds before this one does.
            if (dtInvoicedStart.EditValue != null)
                chkInvoiceEmpty.Checked = false;

            // Recomputed from both pickers, because either end may have changed.
            customInvoicedQuery = GetInvoicedQuery();
            BuildFullQuery();
        }
        private void dtInvoicedEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (dtInvoicedEnd.EditValue != null)
                chkInvoiceEmpty.Checked = false;

            customInvoicedQuery = GetInvoicedQuery();
            BuildFullQuery();
        }
        private void dtDueStart_EditValueChanged(object sender, EventArgs e)
        {
            if (dtDueStart.EditValue != null)
                chkDueEmpty.Checked = false;

            customDueQuery = GetDueQuery();
            BuildFullQuery();
        }
        private void dtDueEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (dtDueEnd.EditValue != null)
                chkDueEmpty.Checked = false;

            customDueQuery = GetDueQuery();
            BuildFullQuery();
        }
        private void dtPaidStart_EditValueChanged(object sender, EventArgs e)
        {
            if (dtPaidStart.EditValue != null)
                chkPaidEmpty.Checked = false;

            customPaidQuery = GetPaidQuery();
            BuildFullQuery();
        }
        private void dtPaidEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (dtPaidEnd.EditValue != null)
                chkPaidEmpty.Checked = false;

            customPaidQuery = GetPaidQuery();
            BuildFullQuery();
        }
        private void dtCreatedStart_EditValueChanged(object sender, EventArgs e)
        {
            if (dtCreatedStart.EditValue != null)
                chkCreateEmpty.Checked = false;

            customCreatedQuery = GetCreatedQuery();
            BuildFullQuery();
        }
        private void dtCreatedEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (dtCreatedEnd.EditValue != null)
                chkCreateEmpty.Checked = false;

            customCreatedQuery = GetCreatedQuery();
            BuildFullQuery();
        }
        /// <summary>
        /// The "Is Empty" box takes priority over any dates in the pickers.
        /// </summary>
        private string GetInvoicedQuery()
        {
            return chkInvoiceEmpty.Checked ? "InvoiceDate Is Null" : GetCustomDateRanges("InvoiceDate", dtInvoicedStart, dtInvoicedEnd);
        }
        private string GetDueQuery()
        {
            return chkDueEmpty.Checked ? "DueBy Is Null" : GetCustomDateRanges("DueBy", dtDueStart, dtDueEnd);
        }
        /// <summary>
        /// Both branches go through BuildPaymentClause, so an empty payment test also checks the
        /// latest deposit date.
        /// </summary>
        private string GetPaidQuery()
        {
            if (chkPaidEmpty.Checked)
                return BuildPaymentClause(field => $"{field} Is Null");

            return BuildPaymentClause(field => GetCustomDateRanges(field, dtPaidStart, dtPaidEnd));
        }
        private string GetCreatedQuery()
        {
            return chkCreateEmpty.Checked ? "CreateDate Is Null" : GetCustomDateRanges("CreateDate", dtCreatedStart, dtCreatedEnd);
        }

        /// <summary>
        /// Checking clears both pickers. Their handlers then see null and leave the box alone, and
        /// this handler's own recompute returns "Is Null". Unchecking leaves the pickers as they
        /// are, which are already empty while checked.
        /// </summary>
        private void chkInvoiceEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInvoiceEmpty.Checked)
            {
                dtInvoicedStart.EditValue = null;
                dtInvoicedEnd.EditValue = null;
            }
            customInvoicedQuery = GetInvoicedQuery();
            BuildFullQuery();
        }

        private void chkDueEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDueEmpty.Checked)
            {
                dtDueStart.EditValue = null;
                dtDueEnd.EditValue = null;
            }
            customDueQuery = GetDueQuery();
            BuildFullQuery();
        }

        private void chkPaidEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPaidEmpty.Checked)
            {
                dtPaidStart.EditValue = null;
                dtPaidEnd.EditValue = null;
            }
            customPaidQuery = GetPaidQuery();
            BuildFullQuery();
        }

        private void chkCreateEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCreateEmpty.Checked)
            {
                dtCreatedStart.EditValue = null;
                dtCreatedEnd.EditValue = null;
            }
            customCreatedQuery = GetCreatedQuery();
            BuildFullQuery();
        }

        /// <summary>
        /// Unchecking Paid in Full fires its handler, which rebuilds once; this one rebuilds again
        /// with the final state.
        /// </summary>
        private void chkHasBalance_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHasBalance.Checked)
            {
                chkPaidInFull.Checked = false;
            }

            BuildFullQuery();
        }

        private void chkPaidInFull_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPaidInFull.Checked)
            {
                chkHasBalance.Checked = false;
            }

            BuildFullQuery();
        }

        /// <summary>
        /// The view name changes, so the SELECT, the drop-down filter and both payment clauses are
        /// rebuilt, since the payment clauses embed the view name. Other date fragments do not
        /// depend on the view and are kept. Resetting primaryQuery discards any column choice from
        /// the chooser.
        /// </summary>
        private async void rgInvoiceType_EditValueChanged(object sender, EventArgs e)
        {
            if (loading) return;

            // switching invoice type changes view + drop-down list names + record type used in query builder
            primaryQuery = $"Select * from {SelectedInvoiceType.View}";

            // reset DD filter since list names differ
            dropDownFilterQuery = string.Empty;

            if (cboPaymentDate.GetSelectedDataRow() is DateRangeOption range)
                paidQuery = BuildPaymentClause(field => HandleDateValueSwitch(field, range));
            else
                paidQuery = string.Empty;

            customPaidQuery = GetPaidQuery();
            await LoadDropDownTree();
            BuildFullQuery();
        }

        /// <summary>
        /// Rebuilds the whole drop-down filter from the tree's current checks. Only top-level
        /// (header) nodes are walked, and each one's checked children are gathered. Values within
        /// one list combine through IN, and different lists are joined with AND. For example, two
        /// checked salespeople A and B give RTRIM(Salesperson) IN ('A','B').
        /// </summary>
        private void listDropDowns_AfterCheckNode(object sender, NodeEventArgs e)
        {
            dropDownFilterQuery = string.Empty;

            var clauses = new List<string>();

            // iterate list header nodes (parent)
            foreach (TreeListNode node in listDropDowns.Nodes)
            {
                if (listDropDowns.GetDataRecordByNode(node) is not DropDownNode parentData)
                    continue;

                var itemsChosen = new List<string>();

                foreach (TreeListNode childNode in node.Nodes)
                {
                    if (!childNode.Checked) continue;

                    if (listDropDowns.GetDataRecordByNode(childNode) is not DropDownNode childData ||
                        string.IsNullOrWhiteSpace(childData.Text))
                    {
                        continue;
                    }

                    var val = childData.Text.Replace("'", "''"); // simple SQL escape
                    itemsChosen.Add($"'{val}'");
                }

                // A list with no checked items adds no clause.
                if (itemsChosen.Count == 0)
                    continue;

                // Map list name -> view field you filter on.
                var fieldName = GetFieldNameForList(parentData.Text);
                // A list name with no mapped column is skipped, so checking its items has no
                // effect.
                if (string.IsNullOrWhiteSpace(fieldName))
                    continue;

                // RTRIM lets padded column values match the values shown in the tree. Distinct
                // drops repeated values.
                clauses.Add($"RTRIM({fieldName}) IN ({string.Join(",", itemsChosen.Distinct())})");
            }

            dropDownFilterQuery = string.Join(" AND ", clauses);
            BuildFullQuery();
        }

        /// <summary>
        /// Returns the view column for a list name, or an empty string for any name not listed
        /// here.
        /// </summary>
        private string GetFieldNameForList(string listName)
        {
            // These must match the returned column names in PaymentViewV7 / others.
            switch (listName)
            {
                case "Salespeople": return "Salesperson";
                case "Project Billing Types": return "PaymentType";
                case "Project Types": return "ProjectType";
                case "Order Types": return "OrderType";
                case "Contract Types": return "ContractType";
                case "Service Ticket Types": return "ServiceTicketType";
                case "Service Agreement Types": return "AgreementType";
                default: return string.Empty;
            }
        }

        private void listDropDowns_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // Bold the list-header nodes
            if (listDropDowns.GetDataRecordByNode(e.Node) is DropDownNode data && data.IsListHeader)
            {
                e.Appearance.FontStyleDelta = FontStyle.Bold;
            }
        }

        #endregion

        #region Filter Columns 

        /// <summary>
        /// The tag is the name given to the "Filter Columns" header button where the group is set
        /// up; clicks on other buttons are ignored.
        /// </summary>
        private async void layoutGroupQuery_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string customTag = e.Button.Properties.Tag?.ToString() ?? string.Empty;
            if (customTag != "btnFilterColumns") return;

            // The chooser gets the current primaryQuery and the type's record settings. Its result
            // replaces primaryQuery and stays until the invoice type changes or filters are
            // cleared.
            string query = await frmAnalysisFieldChooser.ChooseColumnsAsync(this, primaryQuery, SelectedInvoiceType.RecordType, SelectedInvoiceType.RecordName);

            if (query == null) return; // user canceled

            primaryQuery = query;
            BuildFullQuery();
        }

        #endregion

        #region Clear Filters / Run Query / Helpers

        /// <summary>
        /// Resets every filter editor and fragment, keeping the division, invoice type and loaded
        /// tree. The flag and BeginUpdate calls hold off per-editor rebuilds and repaints, and the
        /// query is built once at the end.
        /// </summary>
        private void btnClearFilters_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Are you sure you want to clear the current filters?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            clearingFilters = true;
            layoutControlCustomerInvoiceAnalysisOptions.BeginUpdate();
            listDropDowns.BeginUpdate();
            try
            {
                // Detaching the handler keeps UncheckAll from rebuilding the drop-down filter for
                // each node; ResetQueryFilters clears that fragment instead.
                listDropDowns.AfterCheckNode -= listDropDowns_AfterCheckNode;
                listDropDowns.UncheckAll();
                listDropDowns.AfterCheckNode += listDropDowns_AfterCheckNode;

                ClearLayoutEditors(layoutControlCustomerInvoiceAnalysisOptions);
                // Runs after the editors are cleared, because their handlers still set fragment
                // fields during clearing; this call overwrites them all.
                ResetQueryFilters();
            }
            finally
            {
                listDropDowns.EndUpdate();
                layoutControlCustomerInvoiceAnalysisOptions.EndUpdate();
                clearingFilters = false;
            }

            BuildFullQuery();
        }

        /// <summary>
        /// Walks the controls recursively and clears every editor except the three skipped by name.
        /// Case order matters: the more specific types come before BaseEdit, since the first
        /// matching case wins. The read-only query box is emptied too, but the final BuildFullQuery
        /// refills it.
        /// </summary>
        private void ClearLayoutEditors(Control parent)
        {
            foreach (Control ctl in parent.Controls)
            {
                if (ctl.Name == "cboCorpDiv" || ctl.Name == "listDropDowns" || ctl.Name == "rgInvoiceType")
                    continue;

                switch (ctl)
                {
                    case ToggleSwitch tgl:
                        tgl.IsOn = false;
                        break;
                    case CheckEdit checkEdit:
                        checkEdit.Checked = false;
                        break;
                    case RadioGroup rg:
                        // clear the selection
                        rg.EditValue = null;
                        break;
                    case BaseEdit baseEdit:
                        baseEdit.EditValue = null;
                        break;
                }

                if (ctl.HasChildren)
                    ClearLayoutEditors(ctl);
            }
        }

        /// <summary>
        /// primaryQuery is reset as well, so a column choice made with the chooser is dropped.
        /// </summary>
        private void ResetQueryFilters()
        {
            primaryQuery = $"Select * from {SelectedInvoiceType.View}";

            invoicedQuery = string.Empty;
            dueQuery = string.Empty;
            paidQuery = string.Empty;
            createdQuery = string.Empty;

            customInvoicedQuery = string.Empty;
            customDueQuery = string.Empty;
            customPaidQuery = string.Empty;
            customCreatedQuery = string.Empty;

            dropDownFilterQuery = string.Empty;
        }

        /// <summary>
        /// Needs the search right. It appends a restriction to the IDs of every division the user
        /// has, not only the selected one, then opens the analysis window. If opening throws,
        /// finally re-enables the button and the form stays open.
        /// </summary>
        private void btnRunQuery_Click(object sender, EventArgs e)
        {
            if (!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Search Invoices and Payments"))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You do not have sufficient rights to Search Invoices and Payments");
            }
            else
            {
                btnRunQuery.Enabled = false;
                try
                {
                    // v7: restrict to user’s corporate divisions at the view level
                    string fullQuery = this.builtQuery;
                    // ToHashSet removes repeated IDs before they are joined with commas.
                    var divs =
                        string.Join(",",System.Linq.Enumerable.ToHashSet(
                        System.Linq.Enumerable.Select(Globals.LoggedInUser.CorporateDivisions,
                        c => c.ID)));

                    string corpDivClause = $"CorporateDivisionID IN ({divs})";

                    // The same WHERE check as BuildFullQuery, because builtQuery may or may not
                    // already have a WHERE.
                    if (fullQuery.IndexOf("WHERE", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        fullQuery += " AND " + corpDivClause;
                    }
                    else
                    {
                        fullQuery += " WHERE " + corpDivClause;
                    }

                    var invInfo = this.SelectedInvoiceType;

                    subs.AddNewAnalysisMDIWindow(
                        "Customer Invoice Analysis",
                        "New Invoice Search V7",
                        fullQuery,
                        invInfo.GridName,                               // grid name per invoice type
                        invInfo.RecordType,                             // per invoice type for opening projects, etc.
                        Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Project Analysis Window"),
                        invInfo.AnalysisType,                           // "Project Invoice", etc.
                        replaceString);
                }
                finally
                {
                    btnRunQuery.Enabled = true;
                }
                // Reached only when the window call returns without throwing.
                this.ParentForm.Close();
            }
        }

        /// <summary>
        /// A null value counts as 0, which is Projects. A value outside 0 to 2 has no key in the
        /// dictionary, and the lookup throws KeyNotFoundException.
        /// </summary>
        private InvoiceTypeInfo SelectedInvoiceType
        {
            get
            {
                // rgInvoiceType values should be: 0 = Projects, 1 = Service Tickets, 2 = Service Agreements
                var rec = (InvoiceRecordType)(rgInvoiceType.EditValue == null ? 0 : Convert.ToInt32(rgInvoiceType.EditValue));
                return InvoiceTypeInfo.All[rec];
            }
        }
        /// <summary>
        /// These numbers must match the values given to the radio group's items.
        /// </summary>
        private enum InvoiceRecordType
        {
            Project = 0,
            ServiceTicket = 1,
            ServiceAgreement = 2
        }

        #endregion
    }
}
