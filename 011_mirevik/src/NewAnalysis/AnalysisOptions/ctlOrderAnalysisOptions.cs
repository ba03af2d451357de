/*
 * Builds a SQL SELECT against OrderBookings from a panel of filter editors and hands it to an
 * analysis window. Each editor's change handler turns its state into a WHERE fragment kept in a
 * per-filter string field, then calls BuildFullQuery. That method ANDs every non-empty fragment,
 * plus the checkbox and company conditions, onto primaryQuery and writes the result to txtQuery.
 * Load fills the corporate division, date range, company and drop-down tree lists, and the tree is
 * reloaded whenever the division changes. Clear Filters raises clearingFilters so the handler
 * calls it triggers do not rebuild the text. Run Query adds division and salesperson security
 * conditions, opens the analysis window and closes the host form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using mirevik.AnalysisOptions;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using static mirevik.subs;

namespace mirevik.NewAnalysis.AnalysisOptions
{
    public partial class ctlOrderAnalysisOptions : XtraUserControl
    {
        // -------------base build control sectionss-------------

        private DateTime Today;
        /// <summary>
        /// Filled once by BuildDateRanges from DateTime.Today, so predefined ranges stay relative
        /// to the day that method ran. Each Start is inclusive and each End is the exclusive first
        /// day of the next period, so neighbouring periods share a boundary value; for example,
        /// EndOfLastWeek equals StartOfThisWeek.
        /// </summary>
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

        /// <summary>
        /// Quarters are whole three-month blocks starting in months 1, 4, 7 or 10; the start month
        /// is worked out in BuildDateRanges.
        /// </summary>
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


        // -------------base build control sections-------------


        // -------------------specialfuncdefs-------------------
        private string primaryQuery = "Select * from OrderBookings";

        //Saved queries to allow the user to select multiple date ranges.

        private string bookedQuery = string.Empty;
        /// <summary>
        /// Each of these holds one finished WHERE fragment, such as a date range or an Is Null
        /// test, or an empty string when that filter is unused. Handlers overwrite them, and
        /// BuildFullQuery reads them without going back to the editors.
        /// </summary>
        private string invoicedQuery = string.Empty;
        private string installedQuery = string.Empty;
        private string finalPaymentQuery = string.Empty;

        /// <summary>
        /// The custom fragments come from the paired start/end DateEdits. They are ANDed with the
        /// predefined fragments above, so choosing both a predefined and a custom booked range
        /// narrows the result to their overlap.
        /// </summary>
        private string customBookedQuery = string.Empty;
        private string customCreatedQuery = string.Empty;
        private string customJobBookedQuery = string.Empty;
        private string customInvoicedQuery = string.Empty;
        private string customShipQuery = string.Empty;
        private string customInstallQuery = string.Empty;
        private string customCompleteQuery = string.Empty;

        /// <summary>
        /// Holds one RTRIM(column) IN (...) clause per drop-down list with checked items, joined by
        /// AND. listDropDowns_AfterCheckNode rebuilds it whole, and a division change empties it.
        /// </summary>
        private string dropDownFilterQuery = string.Empty;
        /// <summary>
        /// Tilde-terminated list names, one per loaded header, such as "Order Types~Ship Via~". It
        /// is passed unchanged to AddNewAnalysisMDIWindow when the query runs.
        /// </summary>
        private string replaceString = string.Empty;
        /// <summary>
        /// True only inside btnClearFilters_Click; while it is set, BuildFullQuery returns at once.
        /// </summary>
        private bool clearingFilters = false;
        // -------------------specialfuncdefs-------------------

        public ctlOrderAnalysisOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. The division combo is filled and defaulted first because
        /// LoadDropDownTree reads its selected row, and BuildDateRanges fills the date anchors
        /// before any range can be picked. The tree and company lists are awaited together, and the
        /// query text is built only after both finish.
        /// </summary>
        private async void ctlOrderAnalysisOptions_Load(object sender, EventArgs e)
        {
            subs.LoadDevExpressDropDown(cboCorpDiv, Globals.LoggedInUser.CorporateDivisions.ToList(), new LookUpColumnInfo[]
            {
                new LookUpColumnInfo("ID"),
                new LookUpColumnInfo("Name")
            }, "ID", "Name", 0);

            cboCorpDiv.EditValue = Globals.LoggedInUser.DefaultDivision;

            BuildDateRanges();

            await Task.WhenAll(
                LoadDropDownTree(),
                LoadCompanyDropDowns()
            );

            BuildFullQuery();
        }

        /// <summary>
        /// Rebuilds the checkable tree from the active drop-down values of the selected division:
        /// one header node per list, with that list's values as children. With no division selected
        /// it returns without touching the tree.
        /// </summary>
        private async Task LoadDropDownTree()
        {
            if (cboCorpDiv.EditValue == null) return;

            // The loading panel is hidden in the finally block, so it clears even when a
            // repository call throws.
            listDropDowns.LoadingPanelVisible = true;

            try
            {
                // These names are both the lists requested from the repository and the header
                // texts that GetFieldNameForList maps to columns. A name added here needs a
                // matching case there, or its checks are ignored.
                var dropDownLists = new[]
                {
                    "Company Types",
                    "Contract Types",
                    "Market Types",
                    "Company Statuses",
                    "Number of Employees",
                    "Order Types",
                    "Project Probabilities",
                    "Project Statuses",
                    "Project Types",
                    "Referred By",
                    "Sales Divisions",
                    "Sales Territories",
                    "Salespeople",
                    "Ship Via",
                    "Terms of Sale",
                    "Project Managers",
                    "Project Designers"
                };

                List<DropDownNode> nodes = new List<DropDownNode>();

                // One context serves both repositories for this load and is disposed before the
                // tree is bound.
                using (EMDataContext context = new EMDataContext())
                {
                    EMDropDownValues dropRepo = new EMDropDownValues(context);
                    EMSalespersonRepository salesRepo = new EMSalespersonRepository(context);

                    // Results are ordered by list name, so headers appear alphabetically whatever
                    // the order of dropDownLists.
                    var data = (await dropRepo
                        .GetActiveDropDownValuesCombinedAsync(dropDownLists, (cboCorpDiv.GetSelectedDataRow() as EMCorporateDivision).ID))
                        .OrderBy(x => x.Key);
                    // Salespeople already used on projects; they are merged into the Salespeople
                    // list below.
                    var sales = await salesRepo.GetDistinctSalespeopleOnProjects();

                    foreach (var kvp in data)
                    {
                        string listName = kvp.Key;
                        var listData = kvp.Value;

                        if (listName == "Salespeople")
                        {
                            //for this one we first need to get the distinct salespeople and remove the empty space and distinct again before adding to the salespeople at the top of this screen for them. Order by at the end is redundant but makes the UI much nicer.
                            var curSales = listData.Items.Select(s => s.Trim()).Where(s => !string.IsNullOrWhiteSpace(s)).Distinct().ToList();
                            // Example: list values " A", "" and "B " become A and B; with project
                            // salespeople B and C, the final list is A, B, C, sorted and with no
                            // repeats.
                            var allSales = curSales.Concat(sales).Distinct().OrderBy(s => s).ToList();

                            listData.Items = allSales;
                        }

                        // Header node: a null ParentId makes it a root, and IsListHeader drives
                        // the bold style and the replaceString rebuild.
                        nodes.Add(new DropDownNode
                        {
                            ID = listName,
                            ParentId = null,
                            Text = listName,
                            ListName = listName,
                            IsListHeader = true
                        });

                        // Adds this header's name with a trailing tilde; ResetQueryFilters
                        // rebuilds the same format from the header nodes.
                        replaceString += listName + "~";

                        foreach (string item in listData.Items)
                        {
                            // Blank values are skipped, so no empty checkbox appears and no empty
                            // literal can enter an IN list.
                            if (string.IsNullOrWhiteSpace(item))
                                continue;

                            // The child ID joins list and value with a pipe, for example "Ship
                            // Via|X", so the same value in two lists stays distinct. ParentId
                            // links the child to its header.
                            nodes.Add(new DropDownNode
                            {
                                ID = listName + "|" + item,
                                ParentId = listName,
                                Text = item,
                                ListName = listName,
                                IsListHeader = false
                            });
                        }
                    }
                }

                // ParentFieldName pairs each child's ParentId with its header, giving the
                // two-level structure that listDropDowns_AfterCheckNode walks.
                listDropDowns.DataSource = nodes;
                listDropDowns.ParentFieldName = "ParentId";

                // In-place cell editing is off; nodes are only checked or unchecked.
                listDropDowns.OptionsBehavior.Editable = false;
            }
            finally
            {
                listDropDowns.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Loads the company list once and binds that same list to both End User and Bill To,
        /// showing ID, name, location and address columns, with ID as the value.
        /// </summary>
        private async Task LoadCompanyDropDowns()
        {
            List<EMCompany> companyList = new List<EMCompany>();
            using (EMDataContext context = new EMDataContext())
            {
                EMCompanyRepository compRepo = new EMCompanyRepository(context);
                companyList = await compRepo.GetAllCompaniesWithFurnitureAndArchitectForDropDownAsync();
            }

            var compCols = new[]
            {
                new LookUpColumnInfo("ID"),
                new LookUpColumnInfo("Name"),
                new LookUpColumnInfo("Location"),
                new LookUpColumnInfo("Address")
            };

            LoadDevExpressDropDown(cboEndUser, companyList, compCols, "ID", "Name", 0);
            LoadDevExpressDropDown(cboBillTo, companyList, compCols, "ID", "Name", 0);
        }

        /// <summary>
        /// Computes every period boundary from today's date and binds the shared range list to the
        /// four predefined combos. It must run before any HandleDateValueSwitch call, since until
        /// then the boundary fields hold default DateTime values.
        /// </summary>
        private void BuildDateRanges()
        {
            Today = DateTime.Today;
            Tomorrow = Today.AddDays(1);
            TwoDaysFromNow = Today.AddDays(2);
            Yesterday = Today.AddDays(-1);

            // Sunday week start. START inclusive, END exclusive
            StartOfThisWeek = Today.AddDays(-(int)Today.DayOfWeek);
            // Example: if Today is a Wednesday, DayOfWeek is 3, so StartOfThisWeek is the Sunday
            // three days earlier and EndOfThisWeek is the following Sunday, exclusive.
            EndOfThisWeek = StartOfThisWeek.AddDays(7);
            StartOfLastWeek = StartOfThisWeek.AddDays(-7);
            EndOfLastWeek = StartOfThisWeek;
            StartOfNextWeek = EndOfThisWeek;
            EndOfNextWeek = EndOfThisWeek.AddDays(7);

            // Month ends are the first day of the following month. AddMonths handles the year
            // rollover, so a December start gives a January end in the next year.
            StartOfThisMonth = new DateTime(Today.Year, Today.Month, 1);
            EndOfThisMonth = StartOfThisMonth.AddMonths(1);
            StartOfLastMonth = StartOfThisMonth.AddMonths(-1);
            EndOfLastMonth = StartOfThisMonth;
            StartOfNextMonth = EndOfThisMonth;
            EndOfNextMonth = EndOfThisMonth.AddMonths(1);

            // Quarter from month: month 8 gives 7/3+1 = 3, then startMonth = (3-1)*3+1 = 7. This
            // quarter therefore spans months 7 to 9 and ends on the first day of month 10.
            int quarter = (Today.Month - 1) / 3 + 1;
            int startMonth = (quarter - 1) * 3 + 1;
            StartOfThisQuarter = new DateTime(Today.Year, startMonth, 1);
            EndOfThisQuarter = StartOfThisQuarter.AddMonths(3);
            // From a January quarter start, AddMonths(-3) steps back into October of the previous
            // year.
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

            // All four combos share DateRangeHelper.DateRanges, storing Value and showing Display.
            // Their handlers read the selected DateRangeOption row rather than EditValue.
            LookUpColumnInfo[] cols = { new LookUpColumnInfo("Display") };
            LoadDevExpressDropDown(cboOrderBookDate, DateRangeHelper.DateRanges, cols, "Value", "Display", 0);
            LoadDevExpressDropDown(cboFinalInvoice, DateRangeHelper.DateRanges, cols, "Value", "Display", 0);
            LoadDevExpressDropDown(cboInstallCompleted, DateRangeHelper.DateRanges, cols, "Value", "Display", 0);
            LoadDevExpressDropDown(cboFinalPayment, DateRangeHelper.DateRanges, cols, "Value", "Display", 0);
        }

        /// <summary>
        /// Checked values from the previous division's tree no longer apply, so the drop-down
        /// fragment is cleared and the text rebuilt before the tree reloads. During the await, the
        /// shown query already lacks those filters.
        /// </summary>
        private async void cboCorpDiv_EditValueChanged(object sender, EventArgs e)
        {
            dropDownFilterQuery = string.Empty;
            BuildFullQuery();
            await LoadDropDownTree();
        }

        /// <summary>
        /// Row type for the predefined range combos: Value picks the branch in
        /// HandleDateValueSwitch, and Display is the text shown.
        /// </summary>
        private sealed class DateRangeOption
        {
            public DateRangeType Value { get; set; }
            public string Display { get; set; }
        }

        /// <summary>
        /// Flat row for the tree. Headers have a null ParentId and IsListHeader true; values have
        /// ParentId set to their list name, and Text holds the value matched in SQL.
        /// </summary>
        private sealed class DropDownNode
        {
            public string ID { get; set; }
            public string ParentId { get; set; }
            public string Text { get; set; }
            public string ListName { get; set; }
            public bool IsListHeader { get; set; }
        }

        private static class DateRangeHelper
        {
            /// <summary>
            /// One shared list in display order. A DateRangeType is selectable only if it has an
            /// entry here, and each entry needs a case in HandleDateValueSwitch or it produces an
            /// empty fragment.
            /// </summary>
            public static readonly List<DateRangeOption> DateRanges = new List<DateRangeOption>
            {
                new DateRangeOption { Value = DateRangeType.Yesterday, Display = "Yesterday" },
                new DateRangeOption { Value = DateRangeType.Today, Display = "Today" },
                new DateRangeOption { Value = DateRangeType.Tomorrow, Display = "Tomorrow" },
                new DateRangeOption { Value = DateRangeType.LastWeek, Display = "Last Week" },
                new DateRangeOption { Value = DateRangeType.ThisWeek, Display = "This Week" },
                new DateRangeOption { Value = DateRangeType.NextWeek, Display = "Next Week" },
                new DateRangeOption { Value = DateRangeType.LastMonth, Display = "Last Month" },
                new DateRangeOption { Value = DateRangeType.ThisMonth, Display = "This Month" },
                new DateRangeOption { Value = DateRangeType.NextMonth, Display = "Next Month" },
                new DateRangeOption { Value = DateRangeType.LastQuarter, Display = "Last Quarter" },
                new DateRangeOption { Value = DateRangeType.ThisQuarter, Display = "This Quarter" },
                new DateRangeOption { Value = DateRangeType.NextQuarter, Display = "Next Quarter" },
                new DateRangeOption { Value = DateRangeType.LastYear, Display = "Last Year" },
                new DateRangeOption { Value = DateRangeType.ThisYear, Display = "This Year" },
                new DateRangeOption { Value = DateRangeType.NextYear, Display = "Next Year" },
                new DateRangeOption { Value = DateRangeType.Last2Years, Display = "Last 2 Years" },
                new DateRangeOption { Value = DateRangeType.Last3Years, Display = "Last 3 Years" },
                new DateRangeOption { Value = DateRangeType.AnyTime, Display = "Any Time" },
                new DateRangeOption { Value = DateRangeType.Never, Display = "Never" }
            };
        }

        //Enum to use to help build out the date range strings.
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
            AnyTime,
            Never
        }

        //General date manipulation function. Used when building pre-defined date string.
        private string HandleDateValueSwitch(string field, DateRangeOption range)
        {
            // A null range yields no fragment, which BuildFullQuery later drops.
            if (range == null)
                return string.Empty;

            string returnString = string.Empty;

            switch (range.Value)
            {
                case DateRangeType.Yesterday:
                    // Single-day options run from that day to the next. Yesterday gives field >=
                    // Yesterday AND field < Today, so any time on Yesterday matches.
                    returnString = BuildDateRange(field, Yesterday, Today);
                    break;

                case DateRangeType.Today:
                    returnString = BuildDateRange(field, Today, Tomorrow);
                    break;

                case DateRangeType.Tomorrow:
                    returnString = BuildDateRange(field, Tomorrow, TwoDaysFromNow);
                    break;

                case DateRangeType.LastWeek:
                    returnString = BuildDateRange(field, StartOfLastWeek, EndOfLastWeek);
                    break;

                case DateRangeType.ThisWeek:
                    returnString = BuildDateRange(field, StartOfThisWeek, EndOfThisWeek);
                    break;

                case DateRangeType.NextWeek:
                    returnString = BuildDateRange(field, StartOfNextWeek, EndOfNextWeek);
                    break;

                case DateRangeType.LastMonth:
                    returnString = BuildDateRange(field, StartOfLastMonth, EndOfLastMonth);
                    break;

                case DateRangeType.ThisMonth:
                    returnString = BuildDateRange(field, StartOfThisMonth, EndOfThisMonth);
                    break;

                case DateRangeType.NextMonth:
                    returnString = BuildDateRange(field, StartOfNextMonth, EndOfNextMonth);
                    break;

                case DateRangeType.LastQuarter:
                    returnString = BuildDateRange(field, StartOfLastQuarter, EndOfLastQuarter);
                    break;

                case DateRangeType.ThisQuarter:
                    returnString = BuildDateRange(field, StartOfThisQuarter, EndOfThisQuarter);
                    break;

                case DateRangeType.NextQuarter:
                    returnString = BuildDateRange(field, StartOfNextQuarter, EndOfNextQuarter);
                    break;

                case DateRangeType.LastYear:
                    returnString = BuildDateRange(field, StartOfLastYear, EndOfLastYear);
                    break;

                case DateRangeType.ThisYear:
                    returnString = BuildDateRange(field, StartOfThisYear, EndOfThisYear);
                    break;

                case DateRangeType.NextYear:
                    returnString = BuildDateRange(field, StartOfNextYear, EndOfNextYear);
                    break;

                case DateRangeType.Last2Years:
                    // Open-ended: only a lower bound of today minus two years, so every later
                    // date, future ones included, also matches.
                    returnString = $"{field} >= '{Today.AddYears(-2):yyyy-MM-dd}'";
                    break;

                case DateRangeType.Last3Years:
                    returnString = $"{field} >= '{Today.AddYears(-3):yyyy-MM-dd}'";
                    break;

                case DateRangeType.AnyTime:
                    // AnyTime and Never test only whether a value is present, not the date itself.
                    returnString = field + " Is Not Null";
                    break;

                case DateRangeType.Never:
                    returnString = field + " Is Null";
                    break;
            }

            // A value with no case leaves returnString empty, so that filter adds nothing.
            return returnString;
        }

        //New function to grab dates from the two date types for if the user actually wants to manually select something rather than use the pre-defined date types.
        private string GetCustomDateRanges(string field, DateEdit start, DateEdit end)
        {
            // With neither date set, there is no condition on this field.
            if (start.EditValue == null && end.EditValue == null)
                return string.Empty;

            if (start.EditValue != null && end.EditValue != null)
            {
                // The end date is moved forward a day and used as an exclusive bound, so the whole
                // end day is included. Picking the same day for both gives a one-day window.
                return BuildDateRange(
                    field,
                    start.DateTime.Date,
                    end.DateTime.Date.AddDays(1)
                );
            }
            else if (start.EditValue != null)
            {
                // Start only: a lower bound with no upper limit.
                return $"{field} >= '{start.DateTime.Date}'";
            }
            else
            {
                // End only: everything before the day after the end date, which covers the end day
                // itself.
                return $"{field} < '{end.DateTime.Date.AddDays(1)}'";
            }
        }

        // Start inclusive, end exclusive.
        private string BuildDateRange(string fieldName, DateTime startInclusive, DateTime endExclusive)
        {
            // Dates are written as yyyy-MM-dd literals, so only the date part of each bound
            // counts.
            return $"{fieldName} >= '{startInclusive:yyyy-MM-dd}' AND {fieldName} < '{endExclusive:yyyy-MM-dd}'";
        }

        // Joins the saved per-control query strings and the current checkbox / company
        // selections onto the base query and shows the result in the query text box.
        private void BuildFullQuery()
        {
            // Prevent interim rebuilds while clear-all is in progress.
            if (clearingFilters) return;

            // The field chooser may have replaced primaryQuery, so it can already contain a WHERE.
            string query = primaryQuery;

            // The order of this list sets the order of clauses in the text; empty entries are
            // dropped below.
            var chunks = new List<string>
            {
                bookedQuery,
                invoicedQuery,
                installedQuery,
                finalPaymentQuery,
                customBookedQuery,
                customCreatedQuery,
                customJobBookedQuery,
                customInvoicedQuery,
                customShipQuery,
                customInstallQuery,
                customCompleteQuery,
                dropDownFilterQuery
            };

            // =========================
            // BOOLEAN FILTERS
            // =========================
            string queryCancelled = chkCancelledOnly.Checked
                ? "Cancelled = 1"
                : string.Empty;

            // Cancelled handling has three states. With neither box checked, Cancelled = 0 is
            // added; with Include Cancelled, nothing is added, so both kinds match; with Cancelled
            // Only, Cancelled = 1 is added. The two check handlers keep both boxes from being
            // checked at once.
            string queryNotCancelled =
                (!chkIncludeCancelled.Checked && !chkCancelledOnly.Checked)
                    ? "Cancelled = 0"
                    : string.Empty;

            string queryCreditHold = chkCreditHold.Checked
                ? "OnCreditHold = 1"
                : string.Empty;

            string queryGSA = chkGSA.Checked
                ? "GSA = 1"
                : string.Empty;

            // Completed = 1 and OrderComplete = 0 test different columns; the check handlers keep
            // these two boxes exclusive.
            string queryComplete = chkComplete.Checked
                ? "Completed = 1"
                : string.Empty;

            string queryOrderNotComplete = chkOrderNotComplete.Checked
                ? "OrderComplete = 0"
                : string.Empty;

            string queryRequiresInstall = chkRequiresInstall.Checked
                ? "RequiresInstallation = 1"
                : string.Empty;

            string queryOpenReceivables = chkOpenReceivables.Checked
                ? "OutstandingReceivables > 0"
                : string.Empty;

            // End User / Bill To exact match on the selected company name, compared
            // against the RTRIMmed column. Only added when a company is selected.
            string queryEndUser = cboEndUser.EditValue is EMCompany euComp
                ? "RTRIM(EndUser) = '" + euComp.Name?.Trim().Replace("'", "''") + "'"
                : string.Empty;

            string queryBillTo = cboBillTo.EditValue is EMCompany btComp
                ? "RTRIM(BillTo) = '" + btComp.Name?.Trim().Replace("'", "''") + "'"
                : string.Empty;

            // =========================
            // ADD BOOLEAN FILTERS
            // =========================
            var boolQueries = new[]
            {
                queryCancelled,
                queryNotCancelled,
                queryCreditHold,
                queryGSA,
                queryComplete,
                queryOrderNotComplete,
                queryRequiresInstall,
                queryOpenReceivables,
                queryEndUser,
                queryBillTo
            }.Where(q => !string.IsNullOrWhiteSpace(q));

            chunks.AddRange(boolQueries);

            // Drops the empty fragments left by unused filters, so no stray AND appears.
            List<string> validChunks = chunks
                .Where(f => !string.IsNullOrWhiteSpace(f))
                .ToList();

            if (validChunks.Any())
            {
                // This is a case-insensitive substring search anywhere in the query. Example: with
                // no filters set and neither cancel box checked, the text is "Select * from
                // OrderBookings WHERE Cancelled = 0".
                if (query.IndexOf("WHERE", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    query += " AND " + string.Join(" AND ", validChunks);
                }
                else
                {
                    query += " WHERE " + string.Join(" AND ", validChunks);
                }
            }

            // Run Query reads this memo, so hand edits to it are kept until the next rebuild
            // overwrites them.
            txtQuery.Text = query;
        }

        //Event to take the list of inputs in the lookup edit widgets and adjust the string in the primaryQuery global. Order of Booking Date.
        private void cboOrderBookDate_EditValueChanged(object sender, EventArgs e)
        {
            // GetSelectedDataRow gives the bound DateRangeOption. When the combo is cleared there
            // is no row, so the fragment becomes empty.
            bookedQuery = (cboOrderBookDate.GetSelectedDataRow() is DateRangeOption range)
                ? HandleDateValueSwitch("OrderBookDate", range)
                : string.Empty;
            BuildFullQuery();
        }

        /// <summary>
        /// Same pattern as the booked-date handler; only the tested column differs.
        /// </summary>
        private void cboFinalInvoice_EditValueChanged(object sender, EventArgs e)
        {
            invoicedQuery = (cboFinalInvoice.GetSelectedDataRow() is DateRangeOption range)
                ? HandleDateValueSwitch("OrderInvoiceDate", range)
                : string.Empty;
            BuildFullQuery();
        }

        private void cboInstallCompleted_EditValueChanged(object sender, EventArgs e)
        {
            installedQuery = (cboInstallCompleted.GetSelectedDataRow() is DateRangeOption range)
                ? HandleDateValueSwitch("InstallationCompletedOn", range)
                : string.Empty;
            BuildFullQuery();
        }

        private void cboFinalPayment_EditValueChanged(object sender, EventArgs e)
        {
            finalPaymentQuery = (cboFinalPayment.GetSelectedDataRow() is DateRangeOption range)
                ? HandleDateValueSwitch("FinalPaymentReceived", range)
                : string.Empty;
            BuildFullQuery();
        }

        #region Custom Date Logic.

        private void dtBookedStart_EditValueChanged(object sender, EventArgs e)
        {
            // The start and end handlers both recompute from the pair, so editing either one
            // yields the combined range.
            customBookedQuery = GetCustomDateRanges("OrderBookDate", dtBookedStart, dtBookedEnd);
            BuildFullQuery();
        }

        private void dtBookedEnd_EditValueChanged(object sender, EventArgs e)
        {
            customBookedQuery = GetCustomDateRanges("OrderBookDate", dtBookedStart, dtBookedEnd);
            BuildFullQuery();
        }

        private void dtCreatedStart_EditValueChanged(object sender, EventArgs e)
        {
            customCreatedQuery = GetCustomDateRanges("OrderCreateDate", dtCreatedStart, dtCreatedEnd);
            BuildFullQuery();
        }

        private void dtCreatedEnd_EditValueChanged(object sender, EventArgs e)
        {
            customCreatedQuery = GetCustomDateRanges("OrderCreateDate", dtCreatedStart, dtCreatedEnd);
            BuildFullQuery();
        }

        private void dtJobBookedStart_EditValueChanged(object sender, EventArgs e)
        {
            customJobBookedQuery = GetCustomDateRanges("JobBookDate", dtJobBookedStart, dtJobBookedEnd);
            BuildFullQuery();
        }

        private void dtJobBookedEnd_EditValueChanged(object sender, EventArgs e)
        {
            customJobBookedQuery = GetCustomDateRanges("JobBookDate", dtJobBookedStart, dtJobBookedEnd);
            BuildFullQuery();
        }

        private void dtInvoicedStart_EditValueChanged(object sender, EventArgs e)
        {
            // Picking a date unchecks the matching empty box. That box's handler then recomputes
            // the fragment and rebuilds, and the lines below recompute it again with the same
            // result.
            if (dtInvoicedStart.EditValue != null)
                chkInvoiceEmpty.Checked = false;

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

        /// <summary>
        /// The requested ship, install and complete editors below use the same pairing of date
        /// editors and empty box.
        /// </summary>
        private void dtReqShipStart_EditValueChanged(object sender, EventArgs e)
        {
            if (dtReqShipStart.EditValue != null)
                chkShipEmpty.Checked = false;

            customShipQuery = GetShipQuery();
            BuildFullQuery();
        }

        private void dtReqShipEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (dtReqShipEnd.EditValue != null)
                chkShipEmpty.Checked = false;

            customShipQuery = GetShipQuery();
            BuildFullQuery();
        }

        private void dtReqInstallStart_EditValueChanged(object sender, EventArgs e)
        {
            if (dtReqInstallStart.EditValue != null)
                chkInstallEmpty.Checked = false;

            customInstallQuery = GetInstallQuery();
            BuildFullQuery();
        }

        private void dtReqInstallEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (dtReqInstallEnd.EditValue != null)
                chkInstallEmpty.Checked = false;

            customInstallQuery = GetInstallQuery();
            BuildFullQuery();
        }

        private void dtReqCompleteStart_EditValueChanged(object sender, EventArgs e)
        {
            if (dtReqCompleteStart.EditValue != null)
                chkCompleteEmpty.Checked = false;

            customCompleteQuery = GetCompleteQuery();
            BuildFullQuery();
        }

        private void dtReqCompleteEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (dtReqCompleteEnd.EditValue != null)
                chkCompleteEmpty.Checked = false;

            customCompleteQuery = GetCompleteQuery();
            BuildFullQuery();
        }


        private string GetInvoicedQuery()
        {
            // The empty box takes priority over any dates and produces only an Is Null test.
            if (chkInvoiceEmpty.Checked)
                return "OrderInvoiceDate Is Null";

            return GetCustomDateRanges("OrderInvoiceDate", dtInvoicedStart, dtInvoicedEnd);
        }

        private string GetShipQuery()
        {
            if (chkShipEmpty.Checked)
                return "RequestedShip Is Null";

            return GetCustomDateRanges("RequestedShip", dtReqShipStart, dtReqShipEnd);
        }

        private string GetInstallQuery()
        {
            if (chkInstallEmpty.Checked)
                return "RequestedInstallStart Is Null";

            return GetCustomDateRanges("RequestedInstallStart", dtReqInstallStart, dtReqInstallEnd);
        }

        private string GetCompleteQuery()
        {
            if (chkCompleteEmpty.Checked)
                return "RequestedComplete Is Null";

            return GetCustomDateRanges("RequestedComplete", dtReqCompleteStart, dtReqCompleteEnd);
        }

        private void chkInvoiceEmpty_CheckedChanged(object sender, EventArgs e)
        {

            // Checking the box clears both dates. Each cleared DateEdit fires its handler, which
            // leaves the box checked because EditValue is null and gets Is Null from
            // GetInvoicedQuery. Unchecking leaves the dates empty, so the fragment becomes empty.
            if (chkInvoiceEmpty.Checked)
            {
                dtInvoicedStart.EditValue = null;
                dtInvoicedEnd.EditValue = null;
            }

            customInvoicedQuery = GetInvoicedQuery();
            BuildFullQuery();
        }

        private void chkShipEmpty_CheckedChanged(object sender, EventArgs e)
        {
            // The ship, install and complete empty boxes behave the same way.
            if (chkShipEmpty.Checked)
            {
                dtReqShipStart.EditValue = null;
                dtReqShipEnd.EditValue = null;
            }

            customShipQuery = GetShipQuery();
            BuildFullQuery();
        }

        private void chkInstallEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInstallEmpty.Checked)
            {

                dtReqInstallStart.EditValue = null;
                dtReqInstallEnd.EditValue = null;
            }

            customInstallQuery = GetInstallQuery();
            BuildFullQuery();
        }

        private void chkCompleteEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCompleteEmpty.Checked)
            {
                dtReqCompleteStart.EditValue = null;
                dtReqCompleteEnd.EditValue = null;
            }

            customCompleteQuery = GetCompleteQuery();
            BuildFullQuery();
        }

        #endregion

        #region Order Status and Other Filters:

        private void chkCancelledOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the partner box to false fires that box's handler, which also rebuilds; the
            // rebuild here then runs with both boxes settled.
            if (chkCancelledOnly.Checked)
            {
                chkIncludeCancelled.Checked = false;
            }

            BuildFullQuery();
        }

        private void chkIncludeCancelled_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIncludeCancelled.Checked)
            {
                chkCancelledOnly.Checked = false;
            }

            BuildFullQuery();
        }

        private void chkComplete_CheckedChanged(object sender, EventArgs e)
        {
            // Same exclusive pairing for the complete and not-complete boxes.
            if (chkComplete.Checked)
            {
                chkOrderNotComplete.Checked = false;
            }
            BuildFullQuery();
        }

        private void chkOrderNotComplete_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOrderNotComplete.Checked)
            {
                chkComplete.Checked = false;
            }
            BuildFullQuery();
        }

        /// <summary>
        /// These boxes are read directly in BuildFullQuery, so their handlers only rebuild.
        /// </summary>
        private void chkCreditHold_CheckedChanged(object sender, EventArgs e)
        {
            BuildFullQuery();
        }

        private void chkGSA_CheckedChanged(object sender, EventArgs e)
        {
            BuildFullQuery();
        }

        private void chkRequiresInstall_CheckedChanged(object sender, EventArgs e)
        {
            BuildFullQuery();
        }

        private void chkOpenReceivables_CheckedChanged(object sender, EventArgs e)
        {
            BuildFullQuery();
        }

        #endregion

        private void listDropDowns_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // Every check regenerates the whole clause set from the tree, so the node that
            // triggered the event is not used.
            dropDownFilterQuery = string.Empty;

            var conditions = new List<string>();

            // walk top-level LIST headers (parents) rather than the checked node,
            // building one IN (...) clause per list that has checked items.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode listNode in listDropDowns.Nodes)
            {
                var rec = listDropDowns.GetDataRecordByNode(listNode) as DropDownNode;
                if (rec == null) continue;

                var selected = new List<string>();
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode itemNode in listNode.Nodes)
                {
                    if (!itemNode.Checked) continue;
                    var item = listDropDowns.GetDataRecordByNode(itemNode) as DropDownNode;
                    if (item == null || string.IsNullOrWhiteSpace(item.Text)) continue;
                    // Single quotes are doubled, so a value containing an apostrophe stays one SQL
                    // string literal.
                    selected.Add("'" + item.Text.Replace("'", "''") + "'");
                }

                if (selected.Count == 0) continue;   // nothing checked in this list

                // The header text is the list name. An unmapped name yields no column, and that
                // list's checks are ignored.
                string fieldName = GetFieldNameForList(rec.Text);
                if (string.IsNullOrWhiteSpace(fieldName)) continue;

                // RTRIM the embedded column the same way the company filters
                // do, so padded legacy strings match exactly.
                conditions.Add("RTRIM(" + fieldName + ") IN (" + string.Join(",", selected.Distinct()) + ")");
            }

            // Example: checking two Order Types values A and B and one Ship Via value C gives
            // RTRIM(OrderType) IN ('A','B') AND RTRIM(ShipVia) IN ('C').
            dropDownFilterQuery = string.Join(" AND ", conditions);

            BuildFullQuery();
        }

        // Maps a dictionary key ("Company Types", "Salespeople", etc.) back to the
        // OrderBookings.* column the selection belongs in.

        private string GetFieldNameForList(string listName)
        {
            // Keys must match the dropDownLists text exactly, including case and spacing.
            switch (listName)
            {
                case "Company Types": return "EndUserCompanyType";
                case "Contract Types": return "ContractType";
                case "Market Types": return "EndUserMarketType";
                case "Company Statuses": return "EndUserCompanyStatus";
                case "Number of Employees": return "EndUserNumberofEmployees";
                case "Order Types": return "OrderType";
                case "Project Probabilities": return "ProbabilityPercent";
                case "Project Statuses": return "ProjectStatus";
                case "Project Types": return "ProjectType";
                case "Referred By": return "EndUserReferredBy";
                case "Sales Divisions": return "SalesDivision";
                case "Sales Territories": return "EndUserSalesTerritory";
                case "Salespeople": return "PrimarySalesperson";
                case "Ship Via": return "ShipVia";
                case "Terms of Sale": return "TermsofSales";
                case "Project Managers": return "ProjectManager";
                case "Project Designers": return "Designer";
                default: return string.Empty;
            }
        }

        //Displays all parent nodes with list headers bold.
        private void listDropDowns_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            // Child value nodes keep the default font.
            var rec = listDropDowns.GetDataRecordByNode(e.Node) as DropDownNode;
            if (rec?.IsListHeader == true)
            {
                e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            }
        }

        //Load the field chooser in and then convert it into a string prior to running the massive query.
        private async void layoutGroupQuery_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The group header can hold other buttons; only the one tagged btnFilterColumns opens
            // the chooser.
            if (e.Button.Properties.Tag?.ToString() != "btnFilterColumns")
                return;

            string query = await frmAnalysisFieldChooser.ChooseColumnsAsync(
                this,
                primaryQuery,
                DragRecordType.Project,
                "Project");

            // A null result applies no change, leaving primaryQuery as it was.
            if (query == null)
                return;

            // The chosen column query replaces the base, and the rebuild appends all saved
            // fragments to it again.
            primaryQuery = query;
            BuildFullQuery();
        }

        private void btnClearFilters_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(
                    "Are you sure you want to clear the current filters?",
                    "Confirm",
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question)
                != System.Windows.Forms.DialogResult.Yes)
                return;

            // Suppress per-control BuildFullQuery rebuilds during the clear pass.
            clearingFilters = true;
            // BeginUpdate on the layout and the tree holds back repainting while many editors
            // change. The finally block always ends both updates and lowers the flag.
            layoutControlOrderAnalysisOptions.BeginUpdate();
            listDropDowns.BeginUpdate();
            try
            {
                // Detach the AfterCheckNode handler while unchecking so the
                // per-node rebuild does not fire N times for N checked nodes.
                listDropDowns.AfterCheckNode -= listDropDowns_AfterCheckNode;
                listDropDowns.UncheckAll();
                listDropDowns.AfterCheckNode += listDropDowns_AfterCheckNode;

                // Walk every layout editor EXCEPT the drop-down tree and the
                // Corp Div combo.
                ClearLayoutEditors(layoutControlOrderAnalysisOptions);

                // This runs after the editors are cleared, because clearing fires handlers that
                // write fragments; resetting afterward leaves every stored string empty whatever
                // those handlers wrote. It also restores the base query, dropping any
                // field-chooser column selection.
                ResetQueryFilters();
            }
            finally
            {
                listDropDowns.EndUpdate();
                layoutControlOrderAnalysisOptions.EndUpdate();
                clearingFilters = false;
            }

            // This single rebuild, after the flag drops, produces the base query plus Cancelled =
            // 0, since both cancel boxes are now unchecked.
            BuildFullQuery();
        }

        /// <summary>
        /// Walks the layout tree and wipes every editor except the Corp Div combo
        /// and the drop-down tree.
        /// </summary>
        private void ClearLayoutEditors(System.Windows.Forms.Control parent)
        {
            // Recursion reaches editors nested in child controls. Matching is by Name, so renaming
            // either excluded control would cause it to be cleared too.
            foreach (System.Windows.Forms.Control c in parent.Controls)
            {
                if (c.Name == "cboCorpDiv" || c.Name == "listDropDowns")
                    continue;

                // CheckEdit/ToggleSwitch/RadioGroup have bool-based state —
                // must go through .Checked / .IsOn / .EditValue respectively.
                switch (c)
                {
                    // The first matching case wins, so the specific editor types must stay ahead
                    // of BaseEdit. The query memo is also a BaseEdit and is emptied here;
                    // BuildFullQuery refills it afterwards.
                    case ToggleSwitch ts: ts.IsOn = false; break;
                    case CheckEdit ce: ce.Checked = false; break;
                    case RadioGroup rg: rg.EditValue = null; break;
                    case BaseEdit edit: edit.EditValue = null; break;
                }

                if (c.HasChildren)
                    ClearLayoutEditors(c);
            }
        }

        // Resets every saved per-filter query string so the next BuildFullQuery
        // call emits a clean SELECT * with no leftover WHERE tokens.
        private void ResetQueryFilters()
        {
            // This also discards any columns picked in the field chooser.
            primaryQuery = "Select * from OrderBookings";

            bookedQuery = string.Empty;
            invoicedQuery = string.Empty;
            installedQuery = string.Empty;
            finalPaymentQuery = string.Empty;

            customBookedQuery = string.Empty;
            customCreatedQuery = string.Empty;
            customJobBookedQuery = string.Empty;
            customInvoicedQuery = string.Empty;
            customShipQuery = string.Empty;
            customInstallQuery = string.Empty;
            customCompleteQuery = string.Empty;

            dropDownFilterQuery = string.Empty;
            // replaceString is rebuilt from the header nodes still bound to the tree, in the same
            // name~ format that LoadDropDownTree produces; an unbound tree gives an empty string.
            replaceString = string.Concat((listDropDowns.DataSource as List<DropDownNode> ?? new List<DropDownNode>())
                .Where(n => n.IsListHeader).Select(n => n.ListName + "~"));
        }

        private void btnRunQuery_Click(object sender, EventArgs e)
        {
            // Either right allows running the analysis.
            if (!Globals.LoggedInUser.CheckRight("View All Projects") &&
                !Globals.LoggedInUser.CheckRight("Analyze Projects and Jobs in Query Analyzer"))
            {
                XtraMessageBox.Show("You do not have sufficient rights to Perform Analysis on Projects and Jobs");
                return;
            }

            // The button is disabled while the query is assembled; the finally block re-enables
            // it.
            btnRunQuery.Enabled = false;

            try
            {
                // The memo is read rather than rebuilt, so hand edits to the text are what runs.
                // The division filter built next lists each of the user's division IDs once: IDs
                // 2, 5 and 5 give CorporateDivisionID IN (2,5).
                string fullquery = txtQuery.Text;

                //Important security section:
                string StringToOver = $"CorporateDivisionID IN ({string.Join<int>(",", Globals.LoggedInUser.CorporateDivisions.Select(c => c.ID).ToHashSet())})";

                // Without View All Projects, results are limited to projects whose salespeople
                // this user manages with manage = 1, looked up by the user's ID.
                string ManageString = Globals.LoggedInUser.CheckRight("View All Projects")
                    ? string.Empty
                    : $"ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson IN (Select salesperson from usermanagerof where userid = {((EMObject)Globals.LoggedInUser).ID.ToString()} and manage = 1))";

                // Collect all candidate security filters into a list, then drop
                // anything blank (e.g. View All Projects => ManageString is empty).
                var securityFilters = new List<string> { StringToOver, ManageString };
                List<string> ListOfCurrentOperations =
                    securityFilters.Where(f => !string.IsNullOrWhiteSpace(f)).ToList();

                // When TrySplit recognizes the query around OrderBookings, its parts and the
                // security filters go to BuildKeyPrefilterBatch, keyed on ProjectOrderID.
                // Otherwise the filters are appended as plain AND terms.
                if (AnalysisQueryBuilder.TrySplit(fullquery, "OrderBookings",
                        out var addowy, out var wallyworld))
                {
                    fullquery = AnalysisQueryBuilder.BuildKeyPrefilterBatch(
                        addowy, "OrderBookings", "ProjectOrderID", wallyworld, ListOfCurrentOperations);
                }
                else if (ListOfCurrentOperations.Any())
                {
                    // Same WHERE test as in BuildFullQuery: a query holding WHERE anywhere gets
                    // AND, otherwise WHERE.
                    if (fullquery.IndexOf("WHERE", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        fullquery += " AND " + string.Join(" AND ", ListOfCurrentOperations);
                    }
                    else
                    {
                        fullquery += " WHERE " + string.Join(" AND ", ListOfCurrentOperations);
                    }
                }

                // The print/export right is passed as a flag, and replaceString carries the loaded
                // list names.
                subs.AddNewAnalysisMDIWindow(
                    "Order Booking Analysis",
                    "New Order Booking Analysis",
                    fullquery,
                    "OrderAnalysisTable",
                    DragRecordType.Project,
                    Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Project Analysis Window"),
                    "Order",
                    replaceString);
            }
            finally
            {
                btnRunQuery.Enabled = true;   // always restore, even on an exception
            }

            // Closes the hosting form once the analysis window has been added.
            this.ParentForm.Close();
        }


        /// <summary>
        /// End User and Bill To are read in BuildFullQuery, so these handlers only rebuild.
        /// </summary>
        private void cboEndUser_EditValueChanged(object sender, EventArgs e)
        {
            BuildFullQuery();
        }

        private void cboBillTo_EditValueChanged(object sender, EventArgs e)
        {
            BuildFullQuery();
        }
    }
}
