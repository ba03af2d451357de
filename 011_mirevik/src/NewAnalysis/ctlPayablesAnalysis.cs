/*
 * Lets a user filter payables, show them in a grid, and bulk-set or clear the paid date on
 * selected invoices. The Load handler computes calendar boundaries once and fills the lookup
 * editors. Each filter editor's change handler stores its own WHERE fragment in a string field.
 * The Search button adds fragments read at click time from the custom date pickers and the paid
 * radio group, joins everything with AND onto a SELECT, and binds the result to the grid. The date
 * boundaries are read by HandleValueSwitch, so Load must have run before a predefined range is
 * chosen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Microsoft.EntityFrameworkCore;
using mirevik.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.NewAnalysis
{
    public class ctlPayablesAnalysis : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Non-null only while the grid is in fullscreen. It holds the layout saved just before
        /// fullscreen, which the next toggle restores.
        /// </summary>
        private System.IO.MemoryStream _layoutBackup;
        /// <summary>
        /// Boundary dates set once in the Load handler, all at midnight. Every range built from
        /// them runs from an inclusive start to an exclusive end, so the end of one period equals
        /// the start of the next.
        /// </summary>
        DateTime Today;
        DateTime Yesterday;
        DateTime Tomorrow;
        DateTime TwoDaysFromNow;

        /// <summary>
        /// Weeks run Sunday to Sunday because DayOfWeek counts Sunday as 0.
        /// </summary>
        DateTime StartOfThisWeek;
        DateTime EndOfThisWeek;
        DateTime StartOfLastWeek;
        DateTime EndOfLastWeek;
        DateTime StartOfNextWeek;
        DateTime EndOfNextWeek;

        DateTime StartOfLastMonth;
        DateTime EndOfLastMonth;
        DateTime StartOfThisMonth;
        DateTime EndOfThisMonth;
        DateTime StartOfNextMonth;
        DateTime EndOfNextMonth;

        DateTime StartOfThisQuarter;
        DateTime StartOfLastQuarter;
        DateTime EndOfThisQuarter;
        DateTime EndOfLastQuarter;
        DateTime StartOfNextQuarter;
        DateTime EndOfNextQuarter;

        DateTime StartOfThisYear;
        DateTime EndOfThisYear;
        DateTime StartOfLastYear;
        DateTime EndOfLastYear;
        DateTime StartOfNextYear;
        DateTime EndOfNextYear;

        private DevExpress.XtraBars.Ribbon.RibbonControl rbnPayableAnalysis;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupSearch;
        private DevExpress.XtraEditors.PanelControl pnlPayableAnalysis;
        private DevExpress.XtraLayout.LayoutControl layoutControlPayableAnalysis;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LookUpEdit cboCreateRange;
        private DevExpress.XtraEditors.LookUpEdit cboDueRange;
        private DevExpress.XtraEditors.LookUpEdit cboInvoiceRange;
        private DevExpress.XtraEditors.LookUpEdit cboDivision;
        private DevExpress.XtraEditors.LookUpEdit cboVendor;
        private DevExpress.XtraEditors.DateEdit dtPaidEnd;
        private DevExpress.XtraEditors.DateEdit dtPaidStart;
        private DevExpress.XtraEditors.DateEdit dtDueEnd;
        private DevExpress.XtraEditors.DateEdit dtDueStart;
        private DevExpress.XtraEditors.DateEdit dtCreatedEnd;
        private DevExpress.XtraEditors.DateEdit dtCreateStart;
        private DevExpress.XtraEditors.RadioGroup radioGroupPaid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPaid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreatedBetweenStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDueBetweenStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDueBetweenEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreatedBetweenEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPaidBetweenStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPaidBetweenEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemVendor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDivision;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemVendorInvoiceDateRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDueDateRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreateDateRange;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSpecificDates;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPredefindDateRange;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOtherFilters;
        private DevExpress.XtraGrid.GridControl gridPayableAnalysis;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPayableAnalysis;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupGrid;
        private DevExpress.XtraBars.BarButtonItem barSearch;
        private DevExpress.XtraBars.BarButtonItem barClear;
        private DevExpress.XtraEditors.CheckEdit chkIsDeposit;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIsDeposit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupOtherActions;
        private mirevik.Grid_Template.SQLGridTemplateControl sqlGridTemplatePayableAnalysis;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraBars.BarEditItem barSetPaidDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtSetPaidDate;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer layout only. Dates and lookup data are filled later by the Load
        /// handler.
        /// </summary>
        public ctlPayablesAnalysis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Because the boundaries are captured here, every predefined range stays relative to the
        /// day the control loaded, even if it stays open past midnight.
        /// </summary>
        private async void ctlPayablesAnalysis_Load(object sender, EventArgs e)
        {
            Today = DateTime.Today;
            Tomorrow = Today.AddDays(1);
            TwoDaysFromNow = Today.AddDays(2);
            Yesterday = Today.AddDays(-1);

            // If today is a Wednesday, DayOfWeek is 3, so this steps back three days to the
            // Sunday. On a Sunday it steps back zero days.
            StartOfThisWeek = Today.AddDays(-(int)Today.DayOfWeek);
            // The exclusive end is the following Sunday, so Saturday is still inside this week.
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

            // Maps a month to its quarter: month 8 gives (7 / 3) + 1 = 3, and the next line gives
            // (3 - 1) * 3 + 1 = 7, so the quarter starts in July. Month 12 gives quarter 4,
            // starting in month 10.
            int currentQuarter = (Today.Month - 1) / 3 + 1;
            int firstMonthOfThisQuarter = (currentQuarter - 1) * 3 + 1;
            StartOfThisQuarter = new DateTime(Today.Year, firstMonthOfThisQuarter, 1);
            EndOfThisQuarter = StartOfThisQuarter.AddMonths(3);
            // In the first quarter, subtracting three months rolls back to October of the previous
            // year, which AddMonths handles.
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

            // Only the Display text is shown in the dropdown. The "Value" member passed below
            // makes each editor's EditValue the DateRangeType enum, which the change handlers cast
            // back.
            LookUpColumnInfo[] dateCols = new LookUpColumnInfo[]
            {
                new LookUpColumnInfo("Display")
            };

            // The same static option list backs all three range editors, so adding an option here
            // affects every one of them.
            subs.LoadDevExpressDropDown(this.cboInvoiceRange, DateRangeHelper.DateRanges, dateCols, "Value", "Display");
            subs.LoadDevExpressDropDown(this.cboDueRange, DateRangeHelper.DateRanges, dateCols, "Value", "Display");
            subs.LoadDevExpressDropDown(this.cboCreateRange, DateRangeHelper.DateRanges, dateCols, "Value", "Display");

            // Wired in code rather than in the designer section. It reacts to the buttons of the
            // ribbon date editor used for setting paid dates.
            this.dtSetPaidDate.ButtonClick += DtSetPaidDate_ButtonClick;

            #region Division
            LookUpColumnInfo[] corpCols = new LookUpColumnInfo[]
            {
                new LookUpColumnInfo("ID"),
                new LookUpColumnInfo("Name")
            };

            // The division choices come from the logged-in user's divisions. The chosen ID is
            // later written straight into divisionQuery.
            subs.LoadDevExpressDropDown(this.cboDivision, Globals.LoggedInUser.CorporateDivisions, corpCols, "ID", "Name");
            #endregion

            #region Vendor
            // The context lives until the vendor fetch finishes, because the await is inside the
            // using block. It is disposed once the editor is filled.
            using (var context = new EMDataContext())
            {
                var compRepo = new EMCompanyRepository(context);
                List<EMCompany> vens = await compRepo.GetVendorsForDropDownAsync();

                LookUpColumnInfo[] venCols = new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("Name")
                };

                subs.LoadDevExpressDropDown(this.cboVendor, vens, venCols, "ID", "Name");
            }
            #endregion
        }

        /// <summary>
        /// Only the button tagged "btnSet" acts. The plain combo button that opens the calendar has
        /// no tag, so its click falls through.
        /// </summary>
        private async void DtSetPaidDate_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag?.ToString() == "btnSet")
            {
                // Nothing is updated unless at least one grid row is selected, since the IDs to
                // update come only from the selection.
                if (this.viewPayableAnalysis.SelectedRowsCount == 0)
                {
                    XtraMessageBox.Show(
                        "Please select at least one payable in the grid to apply a Paid Date to.",
                        "No Selection",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                // An empty or non-date value is read as a request to clear the paid date. The user
                // must confirm before the update continues with a null date.
                if (this.barSetPaidDate.EditValue == null || !(this.barSetPaidDate.EditValue is DateTime))
                {
                    var result = XtraMessageBox.Show(
                        "You have not selected a Paid On Date. Would you like to mark all these invoices as not paid?",
                        "Confirm",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning);

                    if (result != DialogResult.Yes)
                        return;
                }

                // Reads POInvoiceID from each selected row, skips null and DBNull cells, and
                // removes duplicates. For example, selected rows with IDs 5, 5 and an empty cell
                // produce the array [5].
                var invIds = this.viewPayableAnalysis.GetSelectedRows()
                    .Select(v => this.viewPayableAnalysis.GetRowCellValue(v, "POInvoiceID"))
                    .Where(v => v != null && v != DBNull.Value)
                    .Select(v => Convert.ToInt32(v))
                    .Distinct()
                    .ToArray();

                // A null editor value becomes a null date, which the repository call receives as
                // the value to write.
                DateTime? paidOnDate = this.barSetPaidDate.EditValue != null
                    ? (DateTime?)Convert.ToDateTime(this.barSetPaidDate.EditValue)
                    : null;

                using (var context = new EMDataContext())
                {
                    var venInvRepo = new EMVendorInvoiceRepository(context);

                    // All distinct invoice IDs go to the repository in one call, within a
                    // short-lived context.
                    await venInvRepo.UpdatePaidOnDatesAsync(invIds, paidOnDate);
                }

                // The count reported is the number of selected rows, which can differ from the
                // number of distinct invoice IDs updated. The grid is not re-queried, so the shown
                // paid dates change only after the next search.
                XtraMessageBox.Show(
                    $"Paid Date has succesfully been updated on {this.viewPayableAnalysis.SelectedRowsCount} invoices to {paidOnDate}");
            }
        }

        /// <summary>
        /// Keys for the predefined ranges. HandleValueSwitch maps each one to a pair of boundary
        /// fields.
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
            NextYear
        }

        /// <summary>
        /// One dropdown entry that pairs an enum key with its label.
        /// </summary>
        private sealed class DateRangeOption
        {
            public DateRangeType Value { get; set; }        // used in query switch
            public string Display { get; set; }             // used in UI
        }

        private static class DateRangeHelper
        {
            /// <summary>
            /// Display order of the dropdown. It holds every DateRangeType member once, which the
            /// First lookups in the change handlers depend on.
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
                    new DateRangeOption { Value = DateRangeType.NextYear, Display = "Next Year" }
                };
        }

        /// <summary>
        /// The base query has no WHERE clause, so BuildFullQuery adds " WHERE " before the first
        /// filter.
        /// </summary>
        string primaryQuery = "Select * from ProjectPayablesSearch";

        /// <summary>
        /// Filter fragments, each without a leading AND. An empty string means that filter is off,
        /// and BuildFullQuery drops it.
        /// </summary>
        string createdQuery = string.Empty;
        string dueQuery = string.Empty;
        string invQuery = string.Empty;
        string vendorQuery = string.Empty;
        string divisionQuery = string.Empty;
        string depositQuery = string.Empty;

        private void cboCreateRange_EditValueChanged(object sender, EventArgs e)
        {
            // A null value means the editor was cleared. Otherwise the enum is matched back to its
            // option and turned into a CreateDate range fragment.
            this.createdQuery = this.cboCreateRange.EditValue != null
                                ? HandleValueSwitch("CreateDate", DateRangeHelper.DateRanges.First(o => o.Value == (DateRangeType)this.cboCreateRange.EditValue))
                                : string.Empty;
        }

        private void cboInvoiceRange_EditValueChanged(object sender, EventArgs e)
        {
            // Same pattern as the create range, applied to the InvDate column.
            this.invQuery = this.cboInvoiceRange.EditValue != null
                                ? HandleValueSwitch("InvDate", DateRangeHelper.DateRanges.First(o => o.Value == (DateRangeType)this.cboInvoiceRange.EditValue))
                                : string.Empty;
        }

        private void cboDueRange_EditValueChanged(object sender, EventArgs e)
        {
            // Same pattern as the create range, applied to the DueDate column.
            this.dueQuery = this.cboDueRange.EditValue != null
                                ? HandleValueSwitch("DueDate", DateRangeHelper.DateRanges.First(o => o.Value == (DateRangeType)this.cboDueRange.EditValue))
                                : string.Empty;
        }

        private void cboVendor_EditValueChanged(object sender, EventArgs e)
        {
            // The lookup's value member is the vendor ID, so with vendor 7 the fragment is
            // "VendorID = 7".
            this.vendorQuery = this.cboVendor.EditValue != null
                                ? $"VendorID = {this.cboVendor.EditValue}"
                                : string.Empty;
        }

        private void cboDivision_EditValueChanged(object sender, EventArgs e)
        {
            // The lookup's value member is the division ID, giving a fragment such as
            // "CorporateDivisionID = 3".
            this.divisionQuery = this.cboDivision.EditValue != null
                                ? $"CorporateDivisionID = {this.cboDivision.EditValue}"
                                : string.Empty;
        }

        /// <summary>
        /// Resets every editor and then every fragment field. It does not re-run the search, so the
        /// grid keeps its last results.
        /// </summary>
        private void barClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // -1 means no option is selected, which the search reads as no paid filter.
            this.radioGroupPaid.SelectedIndex = -1;
            this.cboDivision.EditValue = null;
            this.cboVendor.EditValue = null;
            this.cboInvoiceRange.EditValue = null;
            this.cboDueRange.EditValue = null;
            this.cboCreateRange.EditValue = null;
            this.dtCreateStart.EditValue = null;
            this.dtCreatedEnd.EditValue = null;
            this.dtDueStart.EditValue = null;
            this.dtDueEnd.EditValue = null;
            this.dtPaidStart.EditValue = null;
            this.dtPaidEnd.EditValue = null;
            this.chkIsDeposit.Checked = false;

            // Clearing the editors above already raises their change handlers. These explicit
            // resets still leave every fragment empty whether or not a handler ran.
            this.createdQuery = string.Empty;
            this.dueQuery = string.Empty;
            this.invQuery = string.Empty;
            this.vendorQuery = string.Empty;
            this.divisionQuery = string.Empty;
            this.depositQuery = string.Empty;
        }

        private void chkIsDeposit_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked means deposits are not filtered at all, rather than filtered to
            // non-deposits.
            this.depositQuery = this.chkIsDeposit.Checked ? "IsDeposit = 1" : string.Empty;
        }

        /// <summary>
        /// The button is disabled while the query runs so a second click cannot start another bind.
        /// The finally block re-enables it even if binding throws.
        /// </summary>
        private async void barSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barSearch.Enabled = false;
            try
            {
                // Unlike the predefined ranges, the custom pickers are read only here, when the
                // search runs, so no field holds their state.
                string customCreateQuery = GetCustomDateRanges("CreateDate", dtCreateStart, dtCreatedEnd);
                string customDueQuery = GetCustomDateRanges("DueDate", dtDueStart, dtDueEnd);
                string customPaidQuery = GetCustomDateRanges("PaidOn", dtPaidStart, dtPaidEnd);

                // Radio index 0 is "Paid", 1 is "Not Paid", and -1 (nothing chosen) adds no paid
                // filter.
                string paidQuery =
                    radioGroupPaid.SelectedIndex == -1 ? string.Empty :
                    radioGroupPaid.SelectedIndex == 0 ? "PaidOn is not null" :
                                                        "PaidOn is null";

                string fullQuery = BuildFullQuery(
                    customCreateQuery,
                    customDueQuery,
                    customPaidQuery,
                    paidQuery
                );

                // The template control is given the same query text that is bound below.
                sqlGridTemplatePayableAnalysis.SQLQuery = fullQuery;

                // Loads the grid from the built query. The empty strings and false are passed
                // unchanged to the helper.
                await subs.BindDevXSQLGridAsync(
                    this.gridPayableAnalysis,
                    this.viewPayableAnalysis,
                    fullQuery,
                    string.Empty,
                    string.Empty,
                    false,
                    string.Empty,
                    sqlGridTemplatePayableAnalysis);

                // Columns are resized to the new data, since each search can return different
                // contents.
                this.viewPayableAnalysis.BestFitColumns();
                this.gridPayableAnalysis.Refresh();
            }
            finally
            {
                barSearch.Enabled = true;
            }
        }

        /// <summary>
        /// Turns a predefined option into a half-open range on the given column. For example, Today
        /// with column DueDate gives "DueDate &gt;= '&lt;today&gt;' AND DueDate &lt;
        /// '&lt;tomorrow&gt;'". Any value without a case returns an empty string, which means no
        /// filter.
        /// </summary>
        private string HandleValueSwitch(string field, DateRangeOption range)
        {
            string rangeFilter = string.Empty;

            switch (range.Value)
            {
                case DateRangeType.Yesterday:
                    rangeFilter = BuildRange(field, Yesterday, Today);
                    break;

                case DateRangeType.Today:
                    rangeFilter = BuildRange(field, Today, Tomorrow);
                    break;

                case DateRangeType.Tomorrow:
                    rangeFilter = BuildRange(field, Tomorrow, TwoDaysFromNow);
                    break;

                case DateRangeType.LastWeek:
                    rangeFilter = BuildRange(field, StartOfLastWeek, EndOfLastWeek);
                    break;

                case DateRangeType.ThisWeek:
                    rangeFilter = BuildRange(field, StartOfThisWeek, EndOfThisWeek);
                    break;

                case DateRangeType.NextWeek:
                    rangeFilter = BuildRange(field, StartOfNextWeek, EndOfNextWeek);
                    break;

                case DateRangeType.LastMonth:
                    rangeFilter = BuildRange(field, StartOfLastMonth, EndOfLastMonth);
                    break;

                case DateRangeType.ThisMonth:
                    rangeFilter = BuildRange(field, StartOfThisMonth, EndOfThisMonth);
                    break;

                case DateRangeType.NextMonth:
                    rangeFilter = BuildRange(field, StartOfNextMonth, EndOfNextMonth);
                    break;

                case DateRangeType.LastQuarter:
                    rangeFilter = BuildRange(field, StartOfLastQuarter, EndOfLastQuarter);
                    break;

                case DateRangeType.ThisQuarter:
                    rangeFilter = BuildRange(field, StartOfThisQuarter, EndOfThisQuarter);
                    break;

                case DateRangeType.NextQuarter:
                    rangeFilter = BuildRange(field, StartOfNextQuarter, EndOfNextQuarter);
                    break;

                case DateRangeType.LastYear:
                    rangeFilter = BuildRange(field, StartOfLastYear, EndOfLastYear);
                    break;

                case DateRangeType.ThisYear:
                    rangeFilter = BuildRange(field, StartOfThisYear, EndOfThisYear);
                    break;

                case DateRangeType.NextYear:
                    rangeFilter = BuildRange(field, StartOfNextYear, EndOfNextYear);
                    break;
            }

            return rangeFilter;
        }

        /// <summary>
        /// Builds a fragment from a pair of date pickers, ignoring any time part. The end date is
        /// inclusive because one day is added to it and compared with &lt;. Picking the same day
        /// for both gives a one-day window. With only one picker set, the fragment bounds that side
        /// only. If start is after end, the fragment matches no rows.
        /// </summary>
        private string GetCustomDateRanges(
            string field,
            DateEdit start,
            DateEdit end)
        {
            if (start.EditValue is null && end.EditValue is null)
                return string.Empty;

            if (start.EditValue is not null && end.EditValue is not null)
                return BuildRange(field, start.DateTime.Date, end.DateTime.Date.AddDays(1));

            if (start.EditValue is not null && end.EditValue is null)
                return $"{field} >= '{start.DateTime.Date:yyyy-MM-dd}'";

            if (start.EditValue is null && end.EditValue is not null)
                return $"{field} < '{end.DateTime.Date.AddDays(1):yyyy-MM-dd}'";

            return string.Empty;
        }

        /// <summary>
        /// Formats both ends as yyyy-MM-dd literals, so only the date part of each boundary reaches
        /// the query.
        /// </summary>
        private string BuildRange(
            string fieldName,
            DateTime startInclusive,
            DateTime endExclusive)
        {
            return
                $"{fieldName} >= '{startInclusive:yyyy-MM-dd}' " +
                $"AND {fieldName} < '{endExclusive:yyyy-MM-dd}'";
        }

        /// <summary>
        /// Joins the stored fragments and the ones computed at search time with AND, skipping
        /// blanks. For example, "VendorID = 7" plus "PaidOn is null" gives "Select * from
        /// ProjectPayablesSearch WHERE VendorID = 7 AND PaidOn is null". With no fragments, the
        /// base query is returned unchanged.
        /// </summary>
        private string BuildFullQuery(
            string customCreate,
            string customDue,
            string customPaid,
            string paidQuery)
        {
            string finalQuery = primaryQuery;

            var filters = new List<string>
                            {
                                createdQuery,
                                dueQuery,
                                invQuery,
                                vendorQuery,
                                divisionQuery,
                                depositQuery,
                                customCreate,
                                customDue,
                                customPaid,
                                paidQuery
                            }
                            .Where(f => !string.IsNullOrWhiteSpace(f))
                            .ToList();

            if (filters.Any())
            {
                // Checks whether the base query already holds a WHERE, so changing primaryQuery to
                // include one still produces valid joining.
                if (finalQuery.IndexOf("WHERE", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    finalQuery += " AND " + string.Join(" AND ", filters);
                }
                else
                {
                    finalQuery += " WHERE " + string.Join(" AND ", filters);
                }
            }

            return finalQuery;
        }

        /// <summary>
        /// Only the grid group's header button tagged "btnFullscreen" acts. Each click toggles
        /// between fullscreen and the saved layout.
        /// </summary>
        private void layoutGroupGrid_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag?.ToString() != "btnFullscreen")
                return;

            // Batches the visibility or layout changes so the control redraws once at EndUpdate.
            // The finally block makes sure EndUpdate runs.
            this.layoutControlPayableAnalysis.BeginUpdate();
            try
            {
                if (_layoutBackup == null)
                {
                    // The layout is saved before anything is hidden, so restoring returns every
                    // item to its earlier visibility and size.
                    _layoutBackup = new System.IO.MemoryStream();
                    this.layoutControlPayableAnalysis.SaveLayoutToStream(_layoutBackup);
                    // Rewinds the stream after writing so the later restore reads from the start.
                    // The restore branch rewinds again anyway.
                    _layoutBackup.Position = 0;

                    // Hides every top-level item except the grid group, including the filter
                    // groups and splitters, so the grid takes the whole control.
                    foreach (var item in this.layoutControlPayableAnalysis.Root.Items)
                    {
                        if (!ReferenceEquals(item, this.layoutGroupGrid))
                            item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                }
                else
                {
                    _layoutBackup.Position = 0;
                    // Restoring the saved stream brings back the hidden items. The stream is then
                    // disposed and cleared, so the next click enters fullscreen again.
                    this.layoutControlPayableAnalysis.RestoreLayoutFromStream(_layoutBackup);
                    _layoutBackup.Dispose();
                    _layoutBackup = null;
                }
            }
            finally
            {
                this.layoutControlPayableAnalysis.EndUpdate();
            }
        }

        /// <summary>
        /// Disposes designer-owned components only when called from Dispose, then lets the base
        /// control release its own resources.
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
        /// Builds the ribbon, filter editors, layout groups and grid, and attaches most event
        /// handlers. It sets the "btnSet" and "btnFullscreen" tags that the click handlers match,
        /// and defines the paid radio items in the index order the search expects.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlPayablesAnalysis));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.rbnPayableAnalysis = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barClear = new DevExpress.XtraBars.BarButtonItem();
            this.barSetPaidDate = new DevExpress.XtraBars.BarEditItem();
            this.dtSetPaidDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.rbnPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupSearch = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupOtherActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlPayableAnalysis = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlPayableAnalysis = new DevExpress.XtraLayout.LayoutControl();
            this.sqlGridTemplatePayableAnalysis = new mirevik.Grid_Template.SQLGridTemplateControl();
            this.gridPayableAnalysis = new DevExpress.XtraGrid.GridControl();
            this.viewPayableAnalysis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkIsDeposit = new DevExpress.XtraEditors.CheckEdit();
            this.cboCreateRange = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDueRange = new DevExpress.XtraEditors.LookUpEdit();
            this.cboInvoiceRange = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDivision = new DevExpress.XtraEditors.LookUpEdit();
            this.cboVendor = new DevExpress.XtraEditors.LookUpEdit();
            this.dtPaidEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtPaidStart = new DevExpress.XtraEditors.DateEdit();
            this.dtDueEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtDueStart = new DevExpress.XtraEditors.DateEdit();
            this.dtCreatedEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtCreateStart = new DevExpress.XtraEditors.DateEdit();
            this.radioGroupPaid = new DevExpress.XtraEditors.RadioGroup();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupSpecificDates = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCreatedBetweenStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDueBetweenStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPaidBetweenStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemCreatedBetweenEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDueBetweenEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPaidBetweenEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupPredefindDateRange = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCreateDateRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemVendorInvoiceDateRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDueDateRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutGroupGrid = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupOtherFilters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemVendor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPaid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIsDeposit = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.rbnPayableAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSetPaidDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSetPaidDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPayableAnalysis)).BeginInit();
            this.pnlPayableAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPayableAnalysis)).BeginInit();
            this.layoutControlPayableAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplatePayableAnalysis.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplatePayableAnalysis.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplatePayableAnalysis.SplitContainer.Panel2)).BeginInit();
            this.sqlGridTemplatePayableAnalysis.SplitContainer.Panel2.SuspendLayout();
            this.sqlGridTemplatePayableAnalysis.SplitContainer.SuspendLayout();
            this.sqlGridTemplatePayableAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPayableAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPayableAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDeposit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCreateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDueRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInvoiceRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDivision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaidEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaidEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaidStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaidStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSpecificDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreatedBetweenStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueBetweenStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaidBetweenStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreatedBetweenEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueBetweenEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaidBetweenEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPredefindDateRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreateDateRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendorInvoiceDateRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueDateRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOtherFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIsDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnPayableAnalysis
            // 
            this.rbnPayableAnalysis.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.rbnPayableAnalysis.ExpandCollapseItem.Id = 0;
            this.rbnPayableAnalysis.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnPayableAnalysis.ExpandCollapseItem,
            this.barSearch,
            this.barClear,
            this.barSetPaidDate});
            this.rbnPayableAnalysis.Location = new System.Drawing.Point(0, 0);
            this.rbnPayableAnalysis.MaxItemId = 4;
            this.rbnPayableAnalysis.Name = "rbnPayableAnalysis";
            this.rbnPayableAnalysis.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnPageMain});
            this.rbnPayableAnalysis.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.dtSetPaidDate});
            this.rbnPayableAnalysis.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Microsoft365;
            this.rbnPayableAnalysis.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnPayableAnalysis.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnPayableAnalysis.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnPayableAnalysis.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnPayableAnalysis.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.rbnPayableAnalysis.ShowPageKeyTipsMode = DevExpress.XtraBars.Ribbon.ShowPageKeyTipsMode.Hide;
            this.rbnPayableAnalysis.ShowQatLocationSelector = false;
            this.rbnPayableAnalysis.ShowToolbarCustomizeItem = false;
            this.rbnPayableAnalysis.Size = new System.Drawing.Size(1913, 86);
            this.rbnPayableAnalysis.Toolbar.ShowCustomizeItem = false;
            this.rbnPayableAnalysis.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barSearch
            // 
            this.barSearch.Caption = "Search Payables";
            this.barSearch.Id = 1;
            this.barSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSearch.ImageOptions.SvgImage")));
            this.barSearch.Name = "barSearch";
            this.barSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSearch_ItemClick);
            // 
            // barClear
            // 
            this.barClear.Caption = "Clear Criteria";
            this.barClear.Id = 2;
            this.barClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barClear.ImageOptions.SvgImage")));
            this.barClear.Name = "barClear";
            this.barClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barClear_ItemClick);
            // 
            // barSetPaidDate
            // 
            this.barSetPaidDate.Caption = "Set Paid Date On Selected";
            this.barSetPaidDate.Edit = this.dtSetPaidDate;
            this.barSetPaidDate.EditWidth = 200;
            this.barSetPaidDate.Id = 3;
            this.barSetPaidDate.Name = "barSetPaidDate";
            // 
            // dtSetPaidDate
            // 
            this.dtSetPaidDate.AutoHeight = false;
            this.dtSetPaidDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Set", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "btnSet", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtSetPaidDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSetPaidDate.Name = "dtSetPaidDate";
            // 
            // rbnPageMain
            // 
            this.rbnPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupSearch,
            this.rbnGroupOtherActions});
            this.rbnPageMain.Name = "rbnPageMain";
            this.rbnPageMain.Text = "ribbonPage1";
            // 
            // rbnGroupSearch
            // 
            this.rbnGroupSearch.ItemLinks.Add(this.barSearch);
            this.rbnGroupSearch.ItemLinks.Add(this.barClear);
            this.rbnGroupSearch.Name = "rbnGroupSearch";
            this.rbnGroupSearch.Text = "Search";
            // 
            // rbnGroupOtherActions
            // 
            this.rbnGroupOtherActions.ItemLinks.Add(this.barSetPaidDate);
            this.rbnGroupOtherActions.Name = "rbnGroupOtherActions";
            this.rbnGroupOtherActions.Text = "Other Actions";
            // 
            // pnlPayableAnalysis
            // 
            this.pnlPayableAnalysis.Controls.Add(this.layoutControlPayableAnalysis);
            this.pnlPayableAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPayableAnalysis.Location = new System.Drawing.Point(0, 86);
            this.pnlPayableAnalysis.Name = "pnlPayableAnalysis";
            this.pnlPayableAnalysis.Size = new System.Drawing.Size(1913, 1104);
            this.pnlPayableAnalysis.TabIndex = 1;
            // 
            // layoutControlPayableAnalysis
            // 
            this.layoutControlPayableAnalysis.Controls.Add(this.sqlGridTemplatePayableAnalysis);
            this.layoutControlPayableAnalysis.Controls.Add(this.chkIsDeposit);
            this.layoutControlPayableAnalysis.Controls.Add(this.cboCreateRange);
            this.layoutControlPayableAnalysis.Controls.Add(this.cboDueRange);
            this.layoutControlPayableAnalysis.Controls.Add(this.cboInvoiceRange);
            this.layoutControlPayableAnalysis.Controls.Add(this.cboDivision);
            this.layoutControlPayableAnalysis.Controls.Add(this.cboVendor);
            this.layoutControlPayableAnalysis.Controls.Add(this.dtPaidEnd);
            this.layoutControlPayableAnalysis.Controls.Add(this.dtPaidStart);
            this.layoutControlPayableAnalysis.Controls.Add(this.dtDueEnd);
            this.layoutControlPayableAnalysis.Controls.Add(this.dtDueStart);
            this.layoutControlPayableAnalysis.Controls.Add(this.dtCreatedEnd);
            this.layoutControlPayableAnalysis.Controls.Add(this.dtCreateStart);
            this.layoutControlPayableAnalysis.Controls.Add(this.radioGroupPaid);
            this.layoutControlPayableAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlPayableAnalysis.Location = new System.Drawing.Point(2, 2);
            this.layoutControlPayableAnalysis.Name = "layoutControlPayableAnalysis";
            this.layoutControlPayableAnalysis.Root = this.Root;
            this.layoutControlPayableAnalysis.Size = new System.Drawing.Size(1909, 1100);
            this.layoutControlPayableAnalysis.TabIndex = 0;
            this.layoutControlPayableAnalysis.Text = "layoutControl1";
            // 
            // sqlGridTemplatePayableAnalysis
            // 
            this.sqlGridTemplatePayableAnalysis.Location = new System.Drawing.Point(17, 256);
            this.sqlGridTemplatePayableAnalysis.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplatePayableAnalysis.Name = "sqlGridTemplatePayableAnalysis";
            this.sqlGridTemplatePayableAnalysis.Size = new System.Drawing.Size(1875, 827);
            this.sqlGridTemplatePayableAnalysis.SplitContainer.Collapsed = true;
            this.sqlGridTemplatePayableAnalysis.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.sqlGridTemplatePayableAnalysis.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlGridTemplatePayableAnalysis.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.sqlGridTemplatePayableAnalysis.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplatePayableAnalysis.SplitContainer.Name = "SplitContainer";
            this.sqlGridTemplatePayableAnalysis.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sqlGridTemplatePayableAnalysis.SplitContainer.Panel1.Text = "Panel1";
            this.sqlGridTemplatePayableAnalysis.SplitContainer.Panel2.Controls.Add(this.gridPayableAnalysis);
            this.sqlGridTemplatePayableAnalysis.SplitContainer.Panel2.Text = "Panel2";
            this.sqlGridTemplatePayableAnalysis.SplitContainer.Size = new System.Drawing.Size(1875, 827);
            this.sqlGridTemplatePayableAnalysis.SplitContainer.SplitterPosition = 378;
            this.sqlGridTemplatePayableAnalysis.SplitContainer.TabIndex = 1;
            this.sqlGridTemplatePayableAnalysis.SQLQuery = null;
            this.sqlGridTemplatePayableAnalysis.TabIndex = 18;
            // 
            // gridPayableAnalysis
            // 
            this.gridPayableAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPayableAnalysis.Location = new System.Drawing.Point(0, 0);
            this.gridPayableAnalysis.MainView = this.viewPayableAnalysis;
            this.gridPayableAnalysis.MenuManager = this.rbnPayableAnalysis;
            this.gridPayableAnalysis.Name = "gridPayableAnalysis";
            this.gridPayableAnalysis.Size = new System.Drawing.Size(1857, 827);
            this.gridPayableAnalysis.TabIndex = 0;
            this.gridPayableAnalysis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPayableAnalysis});
            // 
            // viewPayableAnalysis
            // 
            this.viewPayableAnalysis.GridControl = this.gridPayableAnalysis;
            this.viewPayableAnalysis.Name = "viewPayableAnalysis";
            this.viewPayableAnalysis.OptionsFind.AlwaysVisible = true;
            this.viewPayableAnalysis.OptionsSelection.MultiSelect = true;
            this.viewPayableAnalysis.OptionsView.ShowGroupPanel = false;
            // 
            // chkIsDeposit
            // 
            this.chkIsDeposit.Location = new System.Drawing.Point(1724, 144);
            this.chkIsDeposit.MenuManager = this.rbnPayableAnalysis;
            this.chkIsDeposit.Name = "chkIsDeposit";
            this.chkIsDeposit.Properties.Caption = "Deposits Only";
            this.chkIsDeposit.Size = new System.Drawing.Size(164, 28);
            this.chkIsDeposit.StyleController = this.layoutControlPayableAnalysis;
            this.chkIsDeposit.TabIndex = 17;
            this.chkIsDeposit.CheckedChanged += new System.EventHandler(this.chkIsDeposit_CheckedChanged);
            // 
            // cboCreateRange
            // 
            this.cboCreateRange.Location = new System.Drawing.Point(922, 57);
            this.cboCreateRange.MenuManager = this.rbnPayableAnalysis;
            this.cboCreateRange.Name = "cboCreateRange";
            this.cboCreateRange.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboCreateRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCreateRange.Properties.NullText = "";
            this.cboCreateRange.Size = new System.Drawing.Size(282, 32);
            this.cboCreateRange.StyleController = this.layoutControlPayableAnalysis;
            this.cboCreateRange.TabIndex = 15;
            this.cboCreateRange.EditValueChanged += new System.EventHandler(this.cboCreateRange_EditValueChanged);
            // 
            // cboDueRange
            // 
            this.cboDueRange.Location = new System.Drawing.Point(922, 133);
            this.cboDueRange.MenuManager = this.rbnPayableAnalysis;
            this.cboDueRange.Name = "cboDueRange";
            this.cboDueRange.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboDueRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDueRange.Properties.NullText = "";
            this.cboDueRange.Size = new System.Drawing.Size(282, 32);
            this.cboDueRange.StyleController = this.layoutControlPayableAnalysis;
            this.cboDueRange.TabIndex = 14;
            this.cboDueRange.EditValueChanged += new System.EventHandler(this.cboDueRange_EditValueChanged);
            // 
            // cboInvoiceRange
            // 
            this.cboInvoiceRange.Location = new System.Drawing.Point(922, 95);
            this.cboInvoiceRange.MenuManager = this.rbnPayableAnalysis;
            this.cboInvoiceRange.Name = "cboInvoiceRange";
            this.cboInvoiceRange.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboInvoiceRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInvoiceRange.Properties.NullText = "";
            this.cboInvoiceRange.Size = new System.Drawing.Size(282, 32);
            this.cboInvoiceRange.StyleController = this.layoutControlPayableAnalysis;
            this.cboInvoiceRange.TabIndex = 13;
            this.cboInvoiceRange.EditValueChanged += new System.EventHandler(this.cboInvoiceRange_EditValueChanged);
            // 
            // cboDivision
            // 
            this.cboDivision.Location = new System.Drawing.Point(1399, 95);
            this.cboDivision.MenuManager = this.rbnPayableAnalysis;
            this.cboDivision.Name = "cboDivision";
            this.cboDivision.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboDivision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDivision.Properties.NullText = "";
            this.cboDivision.Size = new System.Drawing.Size(489, 32);
            this.cboDivision.StyleController = this.layoutControlPayableAnalysis;
            this.cboDivision.TabIndex = 12;
            this.cboDivision.EditValueChanged += new System.EventHandler(this.cboDivision_EditValueChanged);
            // 
            // cboVendor
            // 
            this.cboVendor.Location = new System.Drawing.Point(1399, 57);
            this.cboVendor.MenuManager = this.rbnPayableAnalysis;
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboVendor.Properties.NullText = "";
            this.cboVendor.Size = new System.Drawing.Size(489, 32);
            this.cboVendor.StyleController = this.layoutControlPayableAnalysis;
            this.cboVendor.TabIndex = 11;
            this.cboVendor.EditValueChanged += new System.EventHandler(this.cboVendor_EditValueChanged);
            // 
            // dtPaidEnd
            // 
            this.dtPaidEnd.EditValue = null;
            this.dtPaidEnd.Location = new System.Drawing.Point(468, 133);
            this.dtPaidEnd.MenuManager = this.rbnPayableAnalysis;
            this.dtPaidEnd.Name = "dtPaidEnd";
            this.dtPaidEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtPaidEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPaidEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPaidEnd.Size = new System.Drawing.Size(259, 32);
            this.dtPaidEnd.StyleController = this.layoutControlPayableAnalysis;
            this.dtPaidEnd.TabIndex = 10;
            // 
            // dtPaidStart
            // 
            this.dtPaidStart.EditValue = null;
            this.dtPaidStart.Location = new System.Drawing.Point(176, 133);
            this.dtPaidStart.MenuManager = this.rbnPayableAnalysis;
            this.dtPaidStart.Name = "dtPaidStart";
            this.dtPaidStart.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtPaidStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPaidStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPaidStart.Size = new System.Drawing.Size(239, 32);
            this.dtPaidStart.StyleController = this.layoutControlPayableAnalysis;
            this.dtPaidStart.TabIndex = 9;
            // 
            // dtDueEnd
            // 
            this.dtDueEnd.EditValue = null;
            this.dtDueEnd.Location = new System.Drawing.Point(468, 95);
            this.dtDueEnd.MenuManager = this.rbnPayableAnalysis;
            this.dtDueEnd.Name = "dtDueEnd";
            this.dtDueEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtDueEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueEnd.Size = new System.Drawing.Size(259, 32);
            this.dtDueEnd.StyleController = this.layoutControlPayableAnalysis;
            this.dtDueEnd.TabIndex = 8;
            // 
            // dtDueStart
            // 
            this.dtDueStart.EditValue = null;
            this.dtDueStart.Location = new System.Drawing.Point(176, 95);
            this.dtDueStart.MenuManager = this.rbnPayableAnalysis;
            this.dtDueStart.Name = "dtDueStart";
            this.dtDueStart.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtDueStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueStart.Size = new System.Drawing.Size(239, 32);
            this.dtDueStart.StyleController = this.layoutControlPayableAnalysis;
            this.dtDueStart.TabIndex = 7;
            // 
            // dtCreatedEnd
            // 
            this.dtCreatedEnd.EditValue = null;
            this.dtCreatedEnd.Location = new System.Drawing.Point(468, 57);
            this.dtCreatedEnd.MenuManager = this.rbnPayableAnalysis;
            this.dtCreatedEnd.Name = "dtCreatedEnd";
            this.dtCreatedEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtCreatedEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreatedEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreatedEnd.Size = new System.Drawing.Size(259, 32);
            this.dtCreatedEnd.StyleController = this.layoutControlPayableAnalysis;
            this.dtCreatedEnd.TabIndex = 6;
            // 
            // dtCreateStart
            // 
            this.dtCreateStart.EditValue = null;
            this.dtCreateStart.Location = new System.Drawing.Point(176, 57);
            this.dtCreateStart.MenuManager = this.rbnPayableAnalysis;
            this.dtCreateStart.Name = "dtCreateStart";
            this.dtCreateStart.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtCreateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreateStart.Size = new System.Drawing.Size(239, 32);
            this.dtCreateStart.StyleController = this.layoutControlPayableAnalysis;
            this.dtCreateStart.TabIndex = 5;
            // 
            // radioGroupPaid
            // 
            this.radioGroupPaid.Location = new System.Drawing.Point(1399, 133);
            this.radioGroupPaid.MenuManager = this.rbnPayableAnalysis;
            this.radioGroupPaid.Name = "radioGroupPaid";
            this.radioGroupPaid.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupPaid.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Paid", true, "radioPaid", "Paid"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Not Paid", true, "radioNotPaid", "Not Paid")});
            this.radioGroupPaid.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.radioGroupPaid.Size = new System.Drawing.Size(319, 50);
            this.radioGroupPaid.StyleController = this.layoutControlPayableAnalysis;
            this.radioGroupPaid.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupSpecificDates,
            this.layoutGroupPredefindDateRange,
            this.splitterItem1,
            this.layoutGroupGrid,
            this.layoutGroupOtherFilters,
            this.splitterItem2,
            this.splitterItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.Root.Size = new System.Drawing.Size(1909, 1100);
            this.Root.TextVisible = false;
            // 
            // layoutGroupSpecificDates
            // 
            this.layoutGroupSpecificDates.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupSpecificDates.CaptionImageOptions.SvgImage")));
            this.layoutGroupSpecificDates.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupSpecificDates.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCreatedBetweenStart,
            this.layoutItemDueBetweenStart,
            this.layoutItemPaidBetweenStart,
            this.emptySpaceItem2,
            this.layoutItemCreatedBetweenEnd,
            this.layoutItemDueBetweenEnd,
            this.layoutItemPaidBetweenEnd});
            this.layoutGroupSpecificDates.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupSpecificDates.Name = "layoutGroupSpecificDates";
            this.layoutGroupSpecificDates.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupSpecificDates.Size = new System.Drawing.Size(728, 184);
            this.layoutGroupSpecificDates.Text = "Custom Date Ranges";
            // 
            // layoutItemCreatedBetweenStart
            // 
            this.layoutItemCreatedBetweenStart.Control = this.dtCreateStart;
            this.layoutItemCreatedBetweenStart.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCreatedBetweenStart.Name = "layoutItemCreatedBetweenStart";
            this.layoutItemCreatedBetweenStart.Size = new System.Drawing.Size(400, 38);
            this.layoutItemCreatedBetweenStart.Text = "Created Between";
            this.layoutItemCreatedBetweenStart.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemDueBetweenStart
            // 
            this.layoutItemDueBetweenStart.Control = this.dtDueStart;
            this.layoutItemDueBetweenStart.Location = new System.Drawing.Point(0, 38);
            this.layoutItemDueBetweenStart.Name = "layoutItemDueBetweenStart";
            this.layoutItemDueBetweenStart.Size = new System.Drawing.Size(400, 38);
            this.layoutItemDueBetweenStart.Text = "Due Between";
            this.layoutItemDueBetweenStart.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemPaidBetweenStart
            // 
            this.layoutItemPaidBetweenStart.Control = this.dtPaidStart;
            this.layoutItemPaidBetweenStart.CustomizationFormText = "Paid Between";
            this.layoutItemPaidBetweenStart.Location = new System.Drawing.Point(0, 76);
            this.layoutItemPaidBetweenStart.Name = "layoutItemPaidBetweenStart";
            this.layoutItemPaidBetweenStart.Size = new System.Drawing.Size(400, 56);
            this.layoutItemPaidBetweenStart.Text = "Paid Between";
            this.layoutItemPaidBetweenStart.TextSize = new System.Drawing.Size(137, 19);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(400, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(47, 132);
            // 
            // layoutItemCreatedBetweenEnd
            // 
            this.layoutItemCreatedBetweenEnd.Control = this.dtCreatedEnd;
            this.layoutItemCreatedBetweenEnd.Location = new System.Drawing.Point(447, 0);
            this.layoutItemCreatedBetweenEnd.Name = "layoutItemCreatedBetweenEnd";
            this.layoutItemCreatedBetweenEnd.Size = new System.Drawing.Size(265, 38);
            this.layoutItemCreatedBetweenEnd.TextVisible = false;
            // 
            // layoutItemDueBetweenEnd
            // 
            this.layoutItemDueBetweenEnd.Control = this.dtDueEnd;
            this.layoutItemDueBetweenEnd.Location = new System.Drawing.Point(447, 38);
            this.layoutItemDueBetweenEnd.Name = "layoutItemDueBetweenEnd";
            this.layoutItemDueBetweenEnd.Size = new System.Drawing.Size(265, 38);
            this.layoutItemDueBetweenEnd.TextVisible = false;
            // 
            // layoutItemPaidBetweenEnd
            // 
            this.layoutItemPaidBetweenEnd.Control = this.dtPaidEnd;
            this.layoutItemPaidBetweenEnd.Location = new System.Drawing.Point(447, 76);
            this.layoutItemPaidBetweenEnd.Name = "layoutItemPaidBetweenEnd";
            this.layoutItemPaidBetweenEnd.Size = new System.Drawing.Size(265, 56);
            this.layoutItemPaidBetweenEnd.TextVisible = false;
            // 
            // layoutGroupPredefindDateRange
            // 
            this.layoutGroupPredefindDateRange.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupPredefindDateRange.CaptionImageOptions.SvgImage")));
            this.layoutGroupPredefindDateRange.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupPredefindDateRange.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCreateDateRange,
            this.layoutItemVendorInvoiceDateRange,
            this.layoutItemDueDateRange});
            this.layoutGroupPredefindDateRange.Location = new System.Drawing.Point(746, 0);
            this.layoutGroupPredefindDateRange.Name = "layoutGroupPredefindDateRange";
            this.layoutGroupPredefindDateRange.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupPredefindDateRange.Size = new System.Drawing.Size(459, 184);
            this.layoutGroupPredefindDateRange.Text = "Predefined Date Ranges";
            // 
            // layoutItemCreateDateRange
            // 
            this.layoutItemCreateDateRange.Control = this.cboCreateRange;
            this.layoutItemCreateDateRange.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCreateDateRange.Name = "layoutItemCreateDateRange";
            this.layoutItemCreateDateRange.Size = new System.Drawing.Size(443, 38);
            this.layoutItemCreateDateRange.Text = "Create Date Range";
            this.layoutItemCreateDateRange.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemVendorInvoiceDateRange
            // 
            this.layoutItemVendorInvoiceDateRange.Control = this.cboInvoiceRange;
            this.layoutItemVendorInvoiceDateRange.Location = new System.Drawing.Point(0, 38);
            this.layoutItemVendorInvoiceDateRange.Name = "layoutItemVendorInvoiceDateRange";
            this.layoutItemVendorInvoiceDateRange.Size = new System.Drawing.Size(443, 38);
            this.layoutItemVendorInvoiceDateRange.Text = "Invoice Date Range";
            this.layoutItemVendorInvoiceDateRange.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemDueDateRange
            // 
            this.layoutItemDueDateRange.Control = this.cboDueRange;
            this.layoutItemDueDateRange.Location = new System.Drawing.Point(0, 76);
            this.layoutItemDueDateRange.Name = "layoutItemDueDateRange";
            this.layoutItemDueDateRange.Size = new System.Drawing.Size(443, 56);
            this.layoutItemDueDateRange.Text = "Due Date Range";
            this.layoutItemDueDateRange.TextSize = new System.Drawing.Size(137, 19);
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(0, 184);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1889, 18);
            // 
            // layoutGroupGrid
            // 
            this.layoutGroupGrid.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupGrid.CaptionImageOptions.SvgImage")));
            this.layoutGroupGrid.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Toggle Fullscreen";
            toolTipItem1.Text = "Toggle Fullscreen for the grid.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.layoutGroupGrid.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip1, true, false, true, "btnFullscreen", -1)});
            this.layoutGroupGrid.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupGrid.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGrid});
            this.layoutGroupGrid.Location = new System.Drawing.Point(0, 202);
            this.layoutGroupGrid.Name = "layoutGroupGrid";
            this.layoutGroupGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupGrid.Size = new System.Drawing.Size(1889, 878);
            this.layoutGroupGrid.Text = "Payables";
            this.layoutGroupGrid.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupGrid_CustomButtonClick);
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.sqlGridTemplatePayableAnalysis;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(1881, 833);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutGroupOtherFilters
            // 
            this.layoutGroupOtherFilters.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupOtherFilters.CaptionImageOptions.SvgImage")));
            this.layoutGroupOtherFilters.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupOtherFilters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemVendor,
            this.layoutItemDivision,
            this.layoutItemPaid,
            this.layoutItemIsDeposit});
            this.layoutGroupOtherFilters.Location = new System.Drawing.Point(1223, 0);
            this.layoutGroupOtherFilters.Name = "layoutGroupOtherFilters";
            this.layoutGroupOtherFilters.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupOtherFilters.Size = new System.Drawing.Size(666, 184);
            this.layoutGroupOtherFilters.Text = "Other Filters";
            // 
            // layoutItemVendor
            // 
            this.layoutItemVendor.Control = this.cboVendor;
            this.layoutItemVendor.Location = new System.Drawing.Point(0, 0);
            this.layoutItemVendor.Name = "layoutItemVendor";
            this.layoutItemVendor.Size = new System.Drawing.Size(650, 38);
            this.layoutItemVendor.Text = "Vendor";
            this.layoutItemVendor.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemDivision
            // 
            this.layoutItemDivision.Control = this.cboDivision;
            this.layoutItemDivision.Location = new System.Drawing.Point(0, 38);
            this.layoutItemDivision.Name = "layoutItemDivision";
            this.layoutItemDivision.Size = new System.Drawing.Size(650, 38);
            this.layoutItemDivision.Text = "Division";
            this.layoutItemDivision.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemPaid
            // 
            this.layoutItemPaid.Control = this.radioGroupPaid;
            this.layoutItemPaid.Location = new System.Drawing.Point(0, 76);
            this.layoutItemPaid.Name = "layoutItemPaid";
            this.layoutItemPaid.Size = new System.Drawing.Size(480, 56);
            this.layoutItemPaid.Text = "Paid Status";
            this.layoutItemPaid.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemIsDeposit
            // 
            this.layoutItemIsDeposit.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutItemIsDeposit.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutItemIsDeposit.Control = this.chkIsDeposit;
            this.layoutItemIsDeposit.Location = new System.Drawing.Point(480, 76);
            this.layoutItemIsDeposit.Name = "layoutItemIsDeposit";
            this.layoutItemIsDeposit.Size = new System.Drawing.Size(170, 56);
            this.layoutItemIsDeposit.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(728, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(18, 184);
            // 
            // splitterItem3
            // 
            this.splitterItem3.Location = new System.Drawing.Point(1205, 0);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(18, 184);
            // 
            // ctlPayablesAnalysis
            // 
            this.AccessibleDescription = "Search Payables";
            this.AccessibleName = "Search Payables";
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlPayableAnalysis);
            this.Controls.Add(this.rbnPayableAnalysis);
            this.Name = "ctlPayablesAnalysis";
            this.Size = new System.Drawing.Size(1913, 1190);
            this.Load += new System.EventHandler(this.ctlPayablesAnalysis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rbnPayableAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSetPaidDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSetPaidDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPayableAnalysis)).EndInit();
            this.pnlPayableAnalysis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPayableAnalysis)).EndInit();
            this.layoutControlPayableAnalysis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplatePayableAnalysis.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplatePayableAnalysis.SplitContainer.Panel2)).EndInit();
            this.sqlGridTemplatePayableAnalysis.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplatePayableAnalysis.SplitContainer)).EndInit();
            this.sqlGridTemplatePayableAnalysis.SplitContainer.ResumeLayout(false);
            this.sqlGridTemplatePayableAnalysis.ResumeLayout(false);
            this.sqlGridTemplatePayableAnalysis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPayableAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPayableAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDeposit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCreateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDueRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInvoiceRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDivision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaidEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaidEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaidStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaidStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSpecificDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreatedBetweenStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueBetweenStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaidBetweenStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreatedBetweenEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueBetweenEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaidBetweenEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPredefindDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreateDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendorInvoiceDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOtherFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIsDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
