/*
 * Builds the filter choices for a project analysis and turns them into condition text on named
 * fields. On load it binds the division lookup to the logged-in user's divisions and sets the
 * default. It then computes the calendar boundaries, loads the drop-down tree and the company
 * lookups at the same time, and only then calls BuildFullQuery. The tree is rebuilt, and
 * dropDownFilterQuery cleared, whenever the division changes. The date helpers turn either a
 * preset range or a pair of date editors into a half-open ">= start AND < end" text, and the
 * decimal helper does the same for a min/max pair of spin editors. The boundary fields are
 * computed once, in BuildDateRanges, so every preset refers to the day the control loaded.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace mirevik.NewAnalysis.AnalysisOptions
{
    public partial class ctlProjectAnalysisOptions : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Base select text over the project view; none of the methods here change it.
        /// </summary>
        private string primaryQuery = "Select * from ProjectViewV7";

        /// <summary>
        /// Condition text for each preset date field; each starts empty, which matches the empty
        /// string the helpers below return when no range applies.
        /// </summary>
        private string createdQuery = string.Empty;
        private string decisionQuery = string.Empty;
        private string quotedQuery = string.Empty;
        private string bookedQuery = string.Empty;
        private string invoicedQuery = string.Empty;
        private string installedQuery = string.Empty;
        private string estOrderQuery = string.Empty;
        private string estInstallQuery = string.Empty;
        private string estCompleteQuery = string.Empty;
        private string nextTouchQuery = string.Empty;

        /// <summary>
        /// Condition text for the custom start/end date editor pairs, in the form
        /// GetCustomDateRanges returns.
        /// </summary>
        private string customQuotedQuery = string.Empty;
        private string customDecisionQuery = string.Empty;
        private string customCreatedQuery = string.Empty;
        private string customBookedQuery = string.Empty;
        private string customInvoicedQuery = string.Empty;
        private string customShipQuery = string.Empty;
        private string customInstallQuery = string.Empty;
        private string customCompleteQuery = string.Empty;

        /// <summary>
        /// Holds the condition from the drop-down tree choices; cboCorpDiv_EditValueChanged empties
        /// it because the tree's items depend on the division.
        /// </summary>
        private string dropDownFilterQuery = string.Empty;
        private string approxValueQuery = string.Empty;

        /// <summary>
        /// LoadDropDownTree appends each list header name followed by "~" on every pass, for
        /// example "Company Statuses~Company Types~", and nothing here resets it between passes.
        /// </summary>
        private string replaceString = string.Empty;

        /// <summary>
        /// Day boundaries set by BuildDateRanges; all are midnight values taken from
        /// DateTime.Today.
        /// </summary>
        DateTime Today;
        DateTime Yesterday;
        DateTime Tomorrow;
        DateTime TwoDaysFromNow;

        /// <summary>
        /// Each End value is the exclusive bound, equal to the start of the following week, so
        /// ranges compare with "&lt;" and never need a 23:59 time.
        /// </summary>
        DateTime StartOfThisWeek;
        DateTime EndOfThisWeek;
        DateTime StartOfLastWeek;
        DateTime EndOfLastWeek;
        DateTime StartOfNextWeek;
        DateTime EndOfNextWeek;

        /// <summary>
        /// Month bounds follow the same half-open rule: each End is the first day of the next
        /// month.
        /// </summary>
        DateTime StartOfLastMonth;
        DateTime EndOfLastMonth;
        DateTime StartOfThisMonth;
        DateTime EndOfThisMonth;
        DateTime StartOfNextMonth;
        DateTime EndOfNextMonth;

        /// <summary>
        /// Quarter bounds, again half-open: each End is the first day of the quarter that follows.
        /// </summary>
        DateTime StartOfThisQuarter;
        DateTime StartOfLastQuarter;
        DateTime EndOfThisQuarter;
        DateTime EndOfLastQuarter;
        DateTime StartOfNextQuarter;
        DateTime EndOfNextQuarter;

        /// <summary>
        /// Year bounds: each End is January 1 of the following year.
        /// </summary>
        DateTime StartOfThisYear;
        DateTime EndOfThisYear;
        DateTime StartOfLastYear;
        DateTime EndOfLastYear;
        DateTime StartOfNextYear;
        DateTime EndOfNextYear;

        bool clearingFilters = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Editors and layout items created in InitializeComponent. The cbo date lookups all bind
        /// to DateRangeHelper.DateRanges in BuildDateRanges, and each dt start/end pair is meant
        /// for GetCustomDateRanges.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlProjectAnalysisOptions;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.MemoEdit txtQuery;
        private DevExpress.XtraEditors.SimpleButton btnRunQuery;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRunQuery;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQueryText;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupQuery;
        private DevExpress.XtraEditors.SimpleButton btnClearFilters;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreated;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPredefinedRanges;
        private DevExpress.XtraEditors.LookUpEdit cboProjectCreateDate;
        private DevExpress.XtraEditors.LookUpEdit cboInstallCompleted;
        private DevExpress.XtraEditors.LookUpEdit cboLastFinalInvoiceDate;
        private DevExpress.XtraEditors.LookUpEdit cboBookDate;
        private DevExpress.XtraEditors.LookUpEdit cboQuoteDate;
        private DevExpress.XtraEditors.LookUpEdit cboDecisionDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDecisionDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQuoteDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLastFinalInvoice;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInstallCompleted;
        private DevExpress.XtraEditors.DateEdit dtBookedEnd;
        private DevExpress.XtraEditors.DateEdit dtBookedStart;
        private DevExpress.XtraEditors.DateEdit dtCreatedEnd;
        private DevExpress.XtraEditors.DateEdit dtDecisionEnd;
        private DevExpress.XtraEditors.DateEdit dtCreatedStart;
        private DevExpress.XtraEditors.DateEdit dtQuotedEnd;
        private DevExpress.XtraEditors.DateEdit dtDecisionStart;
        private DevExpress.XtraEditors.DateEdit dtQuotedStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQuoteStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDecisionStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQuoteEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreateStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDecisionEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreateEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBookStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBookEnd;
        private DevExpress.XtraEditors.DateEdit dtInvoicedEnd;
        private DevExpress.XtraEditors.DateEdit dtInvoicedStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceEnd;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCustomDateRanges;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.DateEdit dtReqCompleteEnd;
        private DevExpress.XtraEditors.DateEdit dtReqCompleteStart;
        private DevExpress.XtraEditors.DateEdit dtReqInstallEnd;
        private DevExpress.XtraEditors.DateEdit dtReqInstallStart;
        private DevExpress.XtraEditors.DateEdit dtReqShipEnd;
        private DevExpress.XtraEditors.DateEdit dtReqShipStart;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReqShipStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReqShipEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReqInstallStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReqInstallEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReqCompleteStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReqCompleteEnd;
        private DevExpress.XtraEditors.LookUpEdit cboArchitect;
        private DevExpress.XtraEditors.LookUpEdit cboFurnitureDealer;
        private DevExpress.XtraEditors.SpinEdit txtApproxValueMax;
        private DevExpress.XtraEditors.SpinEdit txtApproxValueMin;
        private DevExpress.XtraEditors.CheckEdit chkBid;
        private DevExpress.XtraEditors.CheckEdit chkOpenReceivables;
        private DevExpress.XtraEditors.CheckEdit chkComplete;
        private DevExpress.XtraEditors.CheckEdit chkCancelledOnly;
        private DevExpress.XtraEditors.CheckEdit chkIncludeCancelled;
        private DevExpress.XtraEditors.CheckEdit chkRequiresInstall;
        private DevExpress.XtraEditors.CheckEdit chkCreditHold;
        private DevExpress.XtraEditors.CheckEdit chkInvoiced;
        private DevExpress.XtraEditors.CheckEdit chkBooked;
        private DevExpress.XtraEditors.CheckEdit chkOpportunities;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOpportunities;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiced;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRequiresInstall;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancelledOnly;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOpenReceivables;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBooked;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreditHold;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancelled;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemComplete;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemApproxValueMin;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemApproxValueMax;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFurnitureDealer;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemArchitect;
        private DevExpress.XtraEditors.CheckEdit chkPunchlist;
        private DevExpress.XtraEditors.CheckEdit chkGSA;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDirectBill;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPunchlist;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOtherFilters;
        /// <summary>
        /// Tree of drop-down lists: header rows are roots, and item rows link to their header
        /// through ParentId.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList listDropDowns;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LookUpEdit cboNextTouchDate;
        private DevExpress.XtraEditors.LookUpEdit cboCorpDiv;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNextTouchDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEstOrderDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEstInstallDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEstCompletionDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCorporateDivision;
        private DevExpress.XtraEditors.LookUpEdit cboEstOrderDate;
        private DevExpress.XtraEditors.LookUpEdit cboEstInstallDate;
        private DevExpress.XtraEditors.LookUpEdit cboEstComplete;
        private DevExpress.XtraEditors.LookUpEdit cboEndUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEndUser;
        private DevExpress.XtraEditors.LookUpEdit cboBillTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBillTo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.SearchControl txtSearchDropDowns;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDropDowns;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSearchDropDowns;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;



        /// <summary>
        /// InitializeComponent must run here so the editors exist before the Load handler binds
        /// data to them.
        /// </summary>
        public ctlProjectAnalysisOptions()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Order matters here. The division must be bound and set before LoadDropDownTree, which
        /// returns at once when cboCorpDiv has no value and reads the selected row's ID.
        /// BuildDateRanges must run before BuildFullQuery so that the boundary fields are set.
        /// </summary>
        private async void ctlProjectAnalysisOptions_Load(object sender, System.EventArgs e)
        {
            subs.LoadDevExpressDropDown(cboCorpDiv, jalvoTec.BusinessObjects.Globals.LoggedInUser.CorporateDivisions.ToList(), new LookUpColumnInfo[] { new LookUpColumnInfo("ID"), new LookUpColumnInfo("Name") }, "ID", "Name");
            cboCorpDiv.EditValue = jalvoTec.BusinessObjects.Globals.LoggedInUser.DefaultDivision;

            BuildDateRanges();

            // The two loads run concurrently and each opens its own EMDataContext, so they share
            // no context. BuildFullQuery waits until both have finished.
            await Task.WhenAll(LoadDropDownTree(),
                                LoadCompanyDropDowns());

            BuildFullQuery();
        }

        /// <summary>
        /// Fetches the active values of the named drop-down lists for the selected division, merges
        /// in salespeople found on projects, and flattens everything into header and child
        /// DropDownNode rows for listDropDowns.
        /// </summary>
        private async Task LoadDropDownTree()
        {
            // With no division chosen, the tree keeps whatever data it already had.
            if (cboCorpDiv.EditValue == null) return;

            listDropDowns.LoadingPanelVisible = true;

            // The finally block hides the loading panel even when a fetch throws, so the panel
            // cannot stay stuck on.
            try
            {
                // Names of the lists to request. Their order here does not matter, because the
                // results are sorted by key below.
                string[] dropDownLists = {
                                    "Company Types", "Salespeople", "Project Managers",
                                    "Project Types", "Number of Employees",
                                    "Sales Territories", "Referred By", "Company Statuses",
                                    "Market Types", "Project Probabilities",
                                    "Project Statuses", "Sales Divisions", "Project Designers"
                                    };

                List<DropDownNode> nodes = new List<DropDownNode>();

                // Both repositories share this context, and both awaits finish inside the using
                // block, before the context is disposed.
                using (var context = new EMDataContext())
                {
                    var dropRepo = new EMDropDownValues(context);
                    var salesRepo = new EMSalespersonRepository(context);

                    // The combined lists are filtered by the chosen division's ID. The selected
                    // row of the division drop-down is the EMCorporateDivision it is bound with.
                    var data = await dropRepo.GetActiveDropDownValuesCombinedAsync(
                                    dropDownLists,
                                    (cboCorpDiv.GetSelectedDataRow() as EMCorporateDivision).ID);

                    // Distinct salesperson names taken from projects. The list can hold names that
                    // the master Salespeople list does not.
                    List<string> sales = await salesRepo.GetDistinctSalespeopleOnProjects();

                    // Sorting by key places the list headers in alphabetical order in the tree.
                    foreach (var kvp in data.OrderBy(x => x.Key))
                    {
                        string listName = kvp.Key;
                        EMDropDownListItemData listData = kvp.Value;

                        //need to a salespeople to the mix from salespeople actually assigned 
                        //to projects.  Some are no longer in the master salesperson drop down
                        if (listName == "Salespeople")
                        {
                            // Trim, drop blanks, then dedupe. For example, " Ann", "Ann ", "" and
                            // "Bob" become "Ann" and "Bob". Merging this with sales of "Bob" and
                            // "Cy" and sorting gives "Ann", "Bob", "Cy". The project names are not
                            // trimmed, so only exact text matches merge.
                            List<string> curSales = listData.Items
                                                        .Select(s => s.Trim())
                                                        .Where(s => !string.IsNullOrWhiteSpace(s))
                                                        .Distinct()
                                                        .ToList();

                            List<string> allSales = curSales
                                                        .Concat(sales)
                                                        .Distinct()
                                                        .OrderBy(s => s)
                                                        .ToList();
                            // Replaces the Items of the returned list object, so the child loop
                            // below sees the merged names.
                            listData.Items = allSales;
                        }

                        // Header node
                        nodes.Add(new DropDownNode
                        {
                            ID = listName,
                            ParentId = null,
                            Text = listName,
                            ListName = listName,
                            IsListHeader = true
                        });

                        // Appended once for each header, including lists whose items are all
                        // blank.
                        replaceString += listName + "~";

                        // Child nodes
                        foreach (var item in listData.Items)
                        {
                            // Blank items get no node. A list whose items are all blank still
                            // shows its header with no children.
                            if (string.IsNullOrWhiteSpace(item))
                            {
                                continue;
                            }
                            // The child ID joins list and item, for example "Salespeople|Ann", so
                            // the same text under two lists still gives distinct IDs. The header's
                            // ID is the bare list name, so ParentId = listName attaches the child
                            // to it.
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

                listDropDowns.DataSource = nodes;
                // ParentFieldName "ParentId" turns the flat list into a hierarchy: nodes with a
                // null ParentId become roots.
                listDropDowns.ParentFieldName = "ParentId";
                // The tree is only for picking items, so cell editing is turned off.
                listDropDowns.OptionsBehavior.Editable = false;
            }
            finally
            {
                listDropDowns.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// One query fills all four company lookups. The first two get the full list, and the last
        /// two get subsets filtered by IsFurnitureDealer and IsArchitect.
        /// </summary>
        private async Task LoadCompanyDropDowns()
        {
            List<EMCompany> companyList = new List<EMCompany>();

            using (var context = new EMDataContext())
            {
                var compRepo = new EMCompanyRepository(context);
                // The list is complete before the context is disposed, so binding after the using
                // block does not touch the database.
                companyList = await compRepo.GetAllCompaniesWithFurnitureAndArchitectForDropDownAsync();
            }

            // A single column array is shared by all four lookups, so they all show ID, Name,
            // Location and Address.
            var compCols = new LookUpColumnInfo[]
            {
                new LookUpColumnInfo("ID"),
                new LookUpColumnInfo("Name"),
                new LookUpColumnInfo("Location"),
                new LookUpColumnInfo("Address")
            };

            subs.LoadDevExpressDropDown(
                cboEndUser,
                companyList,
                compCols,
                "ID",
                "Name",
                colNum: 0);

            subs.LoadDevExpressDropDown(
                cboBillTo,
                companyList,
                compCols,
                "ID",
                "Name",
                colNum: 0);

            subs.LoadDevExpressDropDown(
                cboFurnitureDealer,
                companyList.Where(c => c.IsFurnitureDealer),
                compCols,
                "ID",
                "Name",
                colNum: 0);

            subs.LoadDevExpressDropDown(
                cboArchitect,
                companyList.Where(c => c.IsArchitect),
                compCols,
                "ID",
                "Name",
                colNum: 0);
        }

        /// <summary>
        /// Computes every preset boundary from DateTime.Today and binds the same DateRanges list to
        /// each preset lookup. Since Today is read only here, a control left open past midnight
        /// keeps the day it loaded.
        /// </summary>
        private void BuildDateRanges()
        {
            Today = DateTime.Today;
            Tomorrow = Today.AddDays(1);
            TwoDaysFromNow = Today.AddDays(2);
            Yesterday = Today.AddDays(-1);

            // WEEK (start Sunday)
            StartOfThisWeek = Today.AddDays(-(int)Today.DayOfWeek);
            EndOfThisWeek = StartOfThisWeek.AddDays(7);
            StartOfLastWeek = StartOfThisWeek.AddDays(-7);
            EndOfLastWeek = StartOfThisWeek;
            StartOfNextWeek = EndOfThisWeek;
            EndOfNextWeek = EndOfThisWeek.AddDays(7);

            // MONTH
            StartOfThisMonth = new DateTime(Today.Year, Today.Month, 1);
            // Starting from day 1, AddMonths(1) gives the first of next month and never clamps a
            // day; December rolls over into January of the next year.
            EndOfThisMonth = StartOfThisMonth.AddMonths(1);
            StartOfLastMonth = StartOfThisMonth.AddMonths(-1);
            EndOfLastMonth = StartOfThisMonth;
            StartOfNextMonth = EndOfThisMonth;
            EndOfNextMonth = EndOfThisMonth.AddMonths(1);

            // QUARTER
            int quarter = ((Today.Month - 1) / 3) + 1;
            int quarterStartMonth = (quarter - 1) * 3 + 1;

            StartOfThisQuarter = new DateTime(Today.Year, quarterStartMonth, 1);
            // For a quarter starting in month 10, AddMonths(3) gives January 1 of the next year,
            // which is the correct exclusive end.
            EndOfThisQuarter = StartOfThisQuarter.AddMonths(3);

            // In quarter 1, AddMonths(-3) moves back to October 1 of the previous year.
            StartOfLastQuarter = StartOfThisQuarter.AddMonths(-3);
            EndOfLastQuarter = StartOfThisQuarter;

            StartOfNextQuarter = EndOfThisQuarter;
            EndOfNextQuarter = EndOfThisQuarter.AddMonths(3);

            // YEAR
            StartOfThisYear = new DateTime(Today.Year, 1, 1);
            EndOfThisYear = StartOfThisYear.AddYears(1);

            StartOfLastYear = StartOfThisYear.AddYears(-1);
            EndOfLastYear = StartOfThisYear;

            StartOfNextYear = EndOfThisYear;
            EndOfNextYear = EndOfThisYear.AddYears(1);


            // Only the Display text is shown in the list. The value member is "Value", the
            // DateRangeType that HandleDateValueSwitch switches on.
            var calendarInfo = new[]
            {
                new LookUpColumnInfo("Display"),
            };

            subs.LoadDevExpressDropDown(cboProjectCreateDate,
                DateRangeHelper.DateRanges,
                calendarInfo,
                "Value",
                "Display");

            subs.LoadDevExpressDropDown(cboDecisionDate,
                DateRangeHelper.DateRanges,
                calendarInfo,
                "Value",
                "Display");

            subs.LoadDevExpressDropDown(cboQuoteDate,
                DateRangeHelper.DateRanges,
                calendarInfo,
                "Value",
                "Display");

            subs.LoadDevExpressDropDown(cboBookDate,
                DateRangeHelper.DateRanges,
                calendarInfo,
                "Value",
                "Display");

            subs.LoadDevExpressDropDown(cboLastFinalInvoiceDate,
                DateRangeHelper.DateRanges,
                calendarInfo,
                "Value",
                "Display");

            subs.LoadDevExpressDropDown(cboInstallCompleted,
                DateRangeHelper.DateRanges,
                calendarInfo,
                "Value",
                "Display");

            subs.LoadDevExpressDropDown(cboEstOrderDate,
                DateRangeHelper.DateRanges,
                calendarInfo,
                "Value",
                "Display");

            subs.LoadDevExpressDropDown(cboEstInstallDate,
                DateRangeHelper.DateRanges,
                calendarInfo,
                "Value",
                "Display");

            subs.LoadDevExpressDropDown(cboEstComplete,
                DateRangeHelper.DateRanges,
                calendarInfo,
                "Value",
                "Display");

            subs.LoadDevExpressDropDown(cboNextTouchDate,
                DateRangeHelper.DateRanges,
                calendarInfo,
                "Value",
                "Display");
        }

        /// <summary>
        /// A new division brings a different set of drop-down values, so any filter built from the
        /// old tree is dropped before the reload.
        /// </summary>
        private async void cboCorpDiv_EditValueChanged(object sender, EventArgs e)
        {
            dropDownFilterQuery = string.Empty;  

            await LoadDropDownTree();
        }

        /// <summary>
        /// Maps a preset choice to a half-open condition from the boundary fields. Choosing Today
        /// gives "field &gt;= '&lt;today&gt;' AND field &lt; '&lt;tomorrow&gt;'". range must be
        /// non-null, because its Value is read, and a Value not listed below yields an empty
        /// string.
        /// </summary>
        private string HandleDateValueSwitch(string field, DateRangeOption range)
        {
            string filterString = string.Empty;

            switch (range.Value)
            {
                case DateRangeType.Yesterday:
                    filterString = BuildDateRange(field, Yesterday, Today);
                    break;
                case DateRangeType.Today:
                    filterString = BuildDateRange(field, Today, Tomorrow);
                    break;
                case DateRangeType.Tomorrow:
                    filterString = BuildDateRange(field, Tomorrow, TwoDaysFromNow);
                    break;

                case DateRangeType.LastWeek:
                    filterString = BuildDateRange(field, StartOfLastWeek, EndOfLastWeek);
                    break;
                case DateRangeType.ThisWeek:
                    filterString = BuildDateRange(field, StartOfThisWeek, EndOfThisWeek);
                    break;
                case DateRangeType.NextWeek:
                    filterString = BuildDateRange(field, StartOfNextWeek, EndOfNextWeek);
                    break;

                case DateRangeType.LastMonth:
                    filterString = BuildDateRange(field, StartOfLastMonth, EndOfLastMonth);
                    break;
                case DateRangeType.ThisMonth:
                    filterString = BuildDateRange(field, StartOfThisMonth, EndOfThisMonth);
                    break;
                case DateRangeType.NextMonth:
                    filterString = BuildDateRange(field, StartOfNextMonth, EndOfNextMonth);
                    break;

                case DateRangeType.LastQuarter:
                    filterString = BuildDateRange(field, StartOfLastQuarter, EndOfLastQuarter);
                    break;
                case DateRangeType.ThisQuarter:
                    filterString = BuildDateRange(field, StartOfThisQuarter, EndOfThisQuarter);
                    break;
                case DateRangeType.NextQuarter:
                    filterString = BuildDateRange(field, StartOfNextQuarter, EndOfNextQuarter);
                    break;

                case DateRangeType.LastYear:
                    filterString = BuildDateRange(field, StartOfLastYear, EndOfLastYear);
                    break;
                case DateRangeType.ThisYear:
                    filterString = BuildDateRange(field, StartOfThisYear, EndOfThisYear);
                    break;
                case DateRangeType.NextYear:
                    filterString = BuildDateRange(field, StartOfNextYear, EndOfNextYear);
                    break;
            }

            return filterString;
        }

        /// <summary>
        /// Builds a condition from two optional date editors, with each bound set only when its
        /// EditValue is non-null. The end date counts in full because one day is added, so a start
        /// on the 3rd and an end on the 5th give "&gt;= the 3rd AND &lt; the 6th". Only one bound
        /// set gives a one-sided condition, and neither gives an empty string.
        /// </summary>
        private string GetCustomDateRanges(string field, DateEdit start, DateEdit end)
        {
            if (start.EditValue == null && end.EditValue == null)
                return string.Empty;

            if (start.EditValue != null && end.EditValue != null)
                return BuildDateRange(field, start.DateTime.Date, end.DateTime.Date.AddDays(1));

            // Start only: open-ended from the start day on.
            if (start.EditValue != null && end.EditValue == null)
                return $"{field} >= '{start.DateTime.Date:yyyy-MM-dd}'";

            // End only: everything before the day after the end date.
            if (start.EditValue == null && end.EditValue != null)
                return $"{field} < '{end.DateTime.Date.AddDays(1):yyyy-MM-dd}'";

            return string.Empty;
        }

        /// <summary>
        /// Shared formatter for the half-open range. Both bounds are written in single quotes as
        /// yyyy-MM-dd, so any time of day is dropped, and the end is compared with "&lt;".
        /// </summary>
        private string BuildDateRange(
            string fieldName,
            DateTime startInclusive,
            DateTime endExclusive)
        {
            return $"{fieldName} >= '{startInclusive:yyyy-MM-dd}' AND {fieldName} < '{endExclusive:yyyy-MM-dd}'";
        }

        /// <summary>
        /// Builds a numeric range condition from two spin editors, using zero to mean "not set".
        /// Math.Abs means a negative entry counts as its positive value.
        /// </summary>
        private string GetCustomDecimalRange(string fieldName, SpinEdit min, SpinEdit max)
        {
            decimal minVal = Math.Abs(min.Value);
            decimal maxVal = Math.Abs(max.Value);

            if (minVal == 0 && maxVal == 0)
                return string.Empty;

            if (minVal != 0 && maxVal != 0) {
                // Both set: an inclusive range, for example min 100 and max 500 give "f >= 100 AND
                // f <= 500".
                return $"{fieldName} >= {minVal} AND {fieldName} <= {maxVal}";
            }

            // Only the minimum set: a lower bound alone.
            if (minVal != 0 && maxVal == 0)
                return $"{fieldName} >= {minVal}";

            // Only the maximum set: with max 500 this returns "f <= '500'", with the number quoted
            // as written.
            if (minVal == 0 && maxVal != 0)
                return $"{fieldName} <= '{maxVal}'";

            return string.Empty;
        }
    }
}
