/*
 * Builds a commission search screen: on load it fills the corporate-division lookup, the
 * salesperson list and, for users who are not primary salespeople, the other-user list, and
 * choosing a division loads its pay schedules. Run turns the ribbon filters and the checked list
 * items into a WHERE clause on the base query and binds the grid to the result. Export reads the
 * selected grid rows, optionally records them as paid and sent through the commission repository,
 * writes a CSV to the desktop and opens it, then reruns the search if anything was recorded. The
 * handlers share no fields beyond the designer controls, so the ribbon edit values and the grid
 * selection are the state that links these steps.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using mirevik.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.NewAnalysis {
    /// <summary>
    /// Commission Analysis module.
    /// </summary>
    public class ctlCommissionAnalysis : XtraUserControl {
        private DevExpress.XtraBars.Ribbon.RibbonControl rbnEmployeeSearch;
        private DevExpress.XtraBars.BarButtonItem btnRun;
        private DevExpress.XtraBars.BarButtonItem btnClearFilters;
        private DevExpress.XtraBars.BarButtonItem btnExportProService;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupRun;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupFilters;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupInvoiceDateFilter;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupExport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupHelp;
        private DevExpress.XtraBars.BarCheckItem barMarkAsSent;
        private DevExpress.XtraBars.BarEditItem barPaySchedule;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboPaySchedule;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupOtherFilters;
        private DevExpress.XtraBars.BarEditItem barPayDateStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtPayDateStart;
        private DevExpress.XtraBars.BarEditItem barPayDateEnd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtPayDateEnd;
        private DevExpress.XtraBars.BarEditItem barInvoiceDateStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtInvoiceDateStart;
        private DevExpress.XtraBars.BarEditItem barInvoiceDateEnd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtInvoiceDateEnd;
        private DevExpress.XtraBars.BarCheckItem barIncludePaid;
        private DevExpress.XtraBars.BarCheckItem barMarkAsPaid;
        private DevExpress.XtraBars.BarCheckItem barIncludeCompleteProject;
        private DevExpress.XtraBars.BarCheckItem barIncludeCompleteOrders;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraLayout.LayoutControl layoutControlCommissionSearch;
        private SQLGridTemplateControl sqlGridTemplateCommissionSearch;
        private DevExpress.XtraGrid.GridControl gridCommissionSearch;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCommissionSearch;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraEditors.CheckEdit chkCheckAllOtherUsers;
        private DevExpress.XtraEditors.CheckEdit chkCheckAllSales;
        private DevExpress.XtraEditors.CheckedListBoxControl listOtherUsers;
        private DevExpress.XtraEditors.CheckedListBoxControl listSalespeople;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOtherUserList;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCheckAllOtherUsers;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSalespeople;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCheckAllSales;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSalespeopleList;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOtherUsers;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraBars.BarEditItem barCorporateDivision;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboCorporateDivision;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupCorporateDivision;
        /// <summary>
        /// Base query that Run extends; filters are appended with AND after an existing WHERE, or
        /// after a new WHERE if the text has none.
        /// </summary>
        private string mainQuery = "Select * From CommissionSearch";
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Initializes a new instance of the <see cref="ctlCommissionAnalysis"/> class.
        /// </summary>
        public ctlCommissionAnalysis() {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the grid's loading panel up across both awaits and hides it in the finally block,
        /// even if a repository call throws. Assigning the default division goes through
        /// barCorporateDivision_EditValueChanged, which loads that division's pay schedules.
        /// </summary>
        private async void ctlCommissionAnalysis_Load(object sender, EventArgs e) {
            viewCommissionSearch.LoadingPanelVisible = true;
            try {
                // Load our corp divs.
                LookUpColumnInfo[] corpCols = {
                    new("ID"),
                    new("Name")
                };
                subs.LoadDevExpressRepositoryLookUpEdit(cboCorporateDivision,
                    Globals.LoggedInUser.CorporateDivisions, corpCols,
                    "ID", "Name");
                if (Globals.LoggedInUser.DefaultDivision != null)
                    barCorporateDivision.EditValue = Globals.LoggedInUser.DefaultDivision;

                // Populate our salespeople and other users.
                using EMDataContext context = new();
                EMSalespersonRepository salesRepo = new(context);
                string[] sales = await salesRepo.GetManagedSalespeopleNamesAsync();
                listSalespeople.DataSource = sales;
                // Primary salespeople never see or bind the other-user list, so its CheckedItems
                // stays empty in Run; Run then limits them to rows with OtherUserID IS NULL.
                if (em7User.CurrentUser.IsPrimarySalesperson) // Setting visibility property to control searchable fields
                    layoutGroupOtherUsers.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                else {
                    EMUserRepository userRepo = new(context);
                    List<EMUser> users = await userRepo.GetForDropDownAsync();
                    listOtherUsers.DataSource = users;
                }
            } finally { viewCommissionSearch.LoadingPanelVisible = false; }
        }
        /// <summary>
        /// Re-checks for a null division before the cast, so it shows a message instead of failing
        /// when called with nothing selected. The export later checks only whether barPaySchedule
        /// has a value, not which schedule it is.
        /// </summary>
        private async Task LoadValuesFromCorpDiv() {
            // If we don't have anything selected, bail.
            if (barCorporateDivision.EditValue == null) {
                XtraMessageBox.Show("Please select a Corporate Division.", "No Division Selected",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Load our pay schedules.
            int corpDivId = (barCorporateDivision.EditValue as EMCorporateDivision).ID;
            using EMDataContext context = new();
            EMEmployeeRepository empRepo = new(context);
            List<EMWageType> payTypes = await empRepo.GetAllEmployeePaySchedulesAsync(corpDivId);
            LookUpColumnInfo[] payCols = {
                new("Name")
            };
            subs.LoadDevExpressRepositoryLookUpEdit(cboPaySchedule,
                payTypes, payCols, "Name", "Name");
        }

        /// <summary>
        /// Unchecking the two Select All boxes raises their CheckedChanged handlers and clears both
        /// lists. If a box was already unchecked, no event fires and any items checked by hand stay
        /// checked. The corporate division is not reset.
        /// </summary>
        private void btnClearFilters_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            barIncludeCompleteOrders.Checked = false;
            barIncludeCompleteProject.Checked = false;
            barIncludePaid.Checked = false;
            barInvoiceDateEnd.EditValue = null;
            barInvoiceDateStart.EditValue = null;
            barMarkAsPaid.Checked = false;
            barMarkAsSent.Checked = false;
            barPayDateEnd.EditValue = null;
            barPayDateStart.EditValue = null;
            barPaySchedule.EditValue = null;
            chkCheckAllOtherUsers.Checked = false;
            chkCheckAllSales.Checked = false;
        }

        /// <summary>
        /// Order matters: confirm a missing pay schedule, require a selection, collect commission
        /// IDs, mark paid, mark sent, write the file, then rerun the search. The database updates
        /// finish before the file is written, so they remain in place if writing fails.
        /// </summary>
        private async void btnExportProService_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Confirm we actually want to export without a pay period.
            if (barPaySchedule.EditValue == null) {
                if (XtraMessageBox.Show("Are you sure you would like to export a Pro Service CSV without a pay schedule?.",
                    "Missing Pay Schedule", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
            }

            // Make sure we have something selected
            if (viewCommissionSearch.SelectedRowsCount == 0) {
                XtraMessageBox.Show("You must select at least one commission to export.", "No Selection",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Start by retrieving our "ProjectCommissionID" and "PayAmount" fields.
            int[] rowHandles = viewCommissionSearch.GetSelectedRows();
            // Negative handles are group rows and are skipped, as are rows that are not
            // dictionaries or have no ProjectCommissionID; a null PayAmount becomes 0. For
            // example, selected rows {ID 5, 120.5}, {ID null, 40} and {ID 7, DBNull} give {5:
            // 120.5, 7: 0}. ToDictionary throws if two selected rows share a ProjectCommissionID.
            Dictionary<int, decimal> commissionLookup = rowHandles
                // Make sure each row handle is a valid row
                .Where(h => h >= 0)
                .Select(h => viewCommissionSearch.GetRow(h) as IDictionary<string, object>)
                .Where(row => row != null)
                // Convert each row object into "{CommissionID, PayAmount}"
                .Select(row => new {
                    CommissionId = row!.TryGetValue("ProjectCommissionID", out object? idObj)
                        && idObj != null && idObj != DBNull.Value
                        ? (int?)Convert.ToInt32(idObj)
                        : null,
                    PayAmount = row.TryGetValue("PayAmount", out object? payObj)
                        && payObj != null && payObj != DBNull.Value
                        ? (decimal?)Convert.ToDecimal(payObj)
                        : null
                })
                // Only keep rows with a non-null CommissionID
                .Where(x => x.CommissionId.HasValue)
                // Convert row to a key-value pair: CommissionID -> PayAmount
                .ToDictionary(
                    x => x.CommissionId!.Value,
                    x => x.PayAmount ?? 0m
                );
            using EMDataContext context = new();
            EMCommissionPaymentRepository commRepo = new(context);

            // Mark our commissions as paid today, if necessary.
            if (barMarkAsPaid.Checked && commissionLookup.Any()) {
                // The paid update receives each ID together with its amount. The sent update below
                // receives only the set of IDs. Both are skipped when no selected row had a
                // commission ID.
                await commRepo.MarkCommissionsAsPaidToday(commissionLookup);
            }

            // Mark as sent, if necessary.
            if (barMarkAsSent.Checked && commissionLookup.Any()) {
                await commRepo.MarkCommissionAsSentToAccountingAsync(commissionLookup.Keys.ToHashSet());
            }

            // Export.
            ExportProServiceFile(rowHandles);

            // Refresh, if necessary
            if (barMarkAsPaid.Checked || barMarkAsSent.Checked)
                btnRun.PerformClick();
        }

        /// <summary>
        /// Each filter is a SQL fragment or an empty string. Empty strings are dropped before
        /// joining, so unchecked options and blank dates add nothing to the query.
        /// </summary>
        private async void btnRun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Start by creating our query filters.
            string payDateQuery = GetCustomDateRanges("SchedulePayDate", barPayDateStart.EditValue as DateTime?, barPayDateEnd.EditValue as DateTime?);
            string invoiceDateQuery = GetCustomDateRanges("OrderInvoiceDate", barInvoiceDateStart.EditValue as DateTime?, barInvoiceDateEnd.EditValue as DateTime?);
            // Leaving Include Paid unchecked restricts the grid to rows with no PaidDate. The two
            // Complete flags below work the same way and also let NULL count as not complete.
            string paidQuery = barIncludePaid.Checked ? string.Empty :
                "PaidDate IS NULL";
            string completeProjectsQuery = barIncludeCompleteProject.Checked ? string.Empty
                : "(ProjectComplete = 0 OR ProjectComplete IS NULL)";
            string completeOrdersQuery = barIncludeCompleteOrders.Checked ? string.Empty
                : "(OrderComplete = 0 OR OrderComplete IS NULL)";

            // Next up, create the basics of our query.
            string query = mainQuery;
            // Run adds the salesperson/user group and the primary-salesperson restriction to
            // validFilters after this step, so every part is ANDed together.
            List<string> filters = [payDateQuery, invoiceDateQuery, completeProjectsQuery, completeOrdersQuery, paidQuery];
            List<string> validFilters = filters.Where(f => !string.IsNullOrWhiteSpace(f)).ToList();

            // Lastly, deal with our salespeople and other users.
            List<string> selectedSales = listSalespeople.CheckedItems.Cast<string>().ToList();
            List<int> selectedUsers = listOtherUsers.CheckedItems.Cast<EMUser>().Select(u => u.ID).ToList();
            List<string> salesUserFilters = [];
            // Each name is wrapped in single quotes with embedded apostrophes doubled, so O'Hara
            // becomes 'O''Hara' inside the IN list.
            if (selectedSales.Any()) {
                // Add quotes to each name and join list
                var quotedSales = selectedSales.Select(s => $"'{s.Replace("'", "''")}'");
                salesUserFilters.Add($"Salesperson IN ({string.Join(", ", quotedSales)})");
            }

            if (selectedUsers.Any()) {
                salesUserFilters.Add($"OtherUserID IN ({string.Join(", ", selectedUsers)})");
            }

            // Salesperson and other-user choices are ORed inside one parenthesised group, for
            // example (Salesperson IN ('A') OR OtherUserID IN (3, 9)), so a row matches if either
            // side matches. The group as a whole is then ANDed with the other filters.
            if (salesUserFilters.Any()) {
                validFilters.Add($"({string.Join(" OR ", salesUserFilters)})");
            }

            // Ensure only primary salespersons see records for themselves.
            if (em7User.CurrentUser.IsPrimarySalesperson)
                validFilters.Add($"OtherUserID IS NULL");

            // Finally: add our WHERE clause if we have any filters.
            if (validFilters.Any()) {
                // Check to see if we already have a WHERE clause.
                if (query.IndexOf("WHERE", StringComparison.OrdinalIgnoreCase) >= 0) {
                    // With the base query shown, the else branch runs, for example: Select * From
                    // CommissionSearch WHERE PaidDate IS NULL AND (OrderComplete = 0 OR
                    // OrderComplete IS NULL).
                    query += " AND " + string.Join(" AND ", validFilters);
                }
                else {
                    query += " WHERE " + string.Join(" AND ", validFilters);
                }
            }

            // Bind our grid!
            await subs.BindDevXSQLGridAsync(gridCommissionSearch, viewCommissionSearch, query, string.Empty,
                string.Empty, false, string.Empty, sqlGridTemplateCommissionSearch);

            // Applies the template's default layout after the rebind, then records the query just
            // run on the template.
            sqlGridTemplateCommissionSearch.ApplyDefaultLayout();

            // Update our layout!
            sqlGridTemplateCommissionSearch.SQLQuery = query;
        }

        /// <summary>
        /// Opens the fixed help article address through the operating system.
        /// </summary>
        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            System.Diagnostics.Process.Start("https://kb.example/wiki/x/BwA-rw");
        }

        /// <summary>
        /// Checks or clears every salesperson at once. Items checked individually afterwards are
        /// not reflected back in this box.
        /// </summary>
        private void chkCheckAllSales_CheckedChanged(object sender, EventArgs e) {
            if (chkCheckAllSales.Checked) listSalespeople.CheckAll();
            else listSalespeople.UnCheckAll();
        }

        private void chkCheckAllOtherUsers_CheckedChanged(object sender, EventArgs e) {
            if (chkCheckAllOtherUsers.Checked) listOtherUsers.CheckAll();
            else listOtherUsers.UnCheckAll();
        }

        /// <summary>
        /// A cleared division unbinds the pay-schedule lookup instead of querying. Any other value
        /// reloads the schedules for the new division.
        /// </summary>
        private async void barCorporateDivision_EditValueChanged(object sender, EventArgs e) {
            // Unload the pay schedules.
            if (barCorporateDivision.EditValue == null) {
                cboPaySchedule.DataSource = null;
                return;
            }

            await LoadValuesFromCorpDiv();
        }

        /// <summary>
        /// Builds an inclusive date filter on the given column by comparing against day boundaries.
        /// Times are dropped and the end bound is exclusive at the next midnight.
        /// </summary>
        private string GetCustomDateRanges(string field, DateTime? start, DateTime? end) {
            // If we don't have any input, bail.
            if (!start.HasValue && !end.HasValue) return string.Empty;

            // We have both start and end dates.
            if (start.HasValue && end.HasValue) {
                // If the end picker holds day 31 of a month at 15:30, the bound becomes midnight
                // on the first of the next month, so rows stamped at any time on day 31 still
                // match.
                return $"{field} >= '{start.Value.Date:yyyy-MM-dd}' AND {field} < '{end.Value.Date.AddDays(1):yyyy-MM-dd}'";
            }
            // We only have a start date.
            if (start.HasValue && !end.HasValue) {
                return $"{field} >= '{start.Value.Date:yyyy-MM-dd}'";
            }
            // We only have an end date.
            if (!start.HasValue && end.HasValue) {
                return $"{field} < '{end.Value.Date.AddDays(1):yyyy-MM-dd}'";
            }
            // We shouldn't get here, but if we do, we'll return an empty string.
            return string.Empty;
        }

        /// <summary>
        /// The file name is stamped to the minute, and the writer overwrites rather than appends,
        /// so two exports within the same minute produce one file holding the later export. Rows
        /// are written in selection order, using today's date and the fixed code COMM for every
        /// line.
        /// </summary>
        private void ExportProServiceFile(int[] rowHandles) {
            // Build our file path on the desktop.
            string fileName = $"ProService {DateTime.Now:yyyy-MM-dd HHmm}.csv";
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string filePath = Path.Combine(desktop, fileName);

            using (StreamWriter writer = new(filePath, false)) {
                // Header row.
                writer.Write("Employee ID,");
                writer.Write("Employee Name,");
                writer.Write("Charge Date,");
                writer.Write("Earning/Pay Code,");
                writer.Write("Pay Data,");
                writer.Write("Organization/Allocation Data,");
                writer.Write("Position,");
                writer.Write("Project");
                writer.WriteLine();

                // Walks the raw selected handles rather than the commission dictionary, so a
                // selected row without a ProjectCommissionID is still written to the file even
                // though it was not marked.
                foreach (int handle in rowHandles) {
                    // Make sure each row handle is a valid row
                    if (handle < 0) continue;
                    if (viewCommissionSearch.GetRow(handle) is not IDictionary<string, object> row) continue;

                    // Rows with another user are paid to that user, otherwise to the salesperson.
                    bool isOtherUser = row.TryGetValue("OtherUserID", out object? userObj)
                        && userObj != null && userObj != DBNull.Value && Convert.ToInt32(userObj) != 0;

                    // A non-null, non-zero OtherUserID sends the row to the other user's ID, name,
                    // category and title columns; otherwise the salesperson's columns are used.
                    // PayAmount and ProjectID come from the row either way.
                    WriteProServiceRow(writer,
                        isOtherUser ? GetString(row, "OtherUserEmployeeID") : GetString(row, "SalespersonEmployeeID"),
                        isOtherUser ? GetString(row, "OtherUser") : GetString(row, "Salesperson"),
                        DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                        "COMM",
                        GetDecimalString(row, "PayAmount"),
                        isOtherUser ? GetString(row, "OtherUserCategory") : GetString(row, "SalespersonCategory"),
                        isOtherUser ? GetString(row, "OtherUserTitle") : GetString(row, "SalespersonTitle"),
                        GetString(row, "ProjectID"));
                }
            }

            // Open the exported file.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo { FileName = filePath, UseShellExecute = true });
        }

        /// <summary>
        /// The argument order must match the eight header columns. payData is written without
        /// escaping because it comes from GetDecimalString, which uses invariant formatting and
        /// contains no comma.
        /// </summary>
        private void WriteProServiceRow(StreamWriter writer, string employeeId, string employeeName, string chargeDate,
            string earningPayCode, string payData, string organizationAllocationData, string position, string projectId) {
            writer.Write(CsvEscape(employeeId) + ",");
            writer.Write(CsvEscape(employeeName) + ",");
            writer.Write(CsvEscape(chargeDate) + ",");
            writer.Write(CsvEscape(earningPayCode) + ",");
            writer.Write(payData + ",");
            writer.Write(CsvEscape(organizationAllocationData) + ",");
            writer.Write(CsvEscape(position) + ",");
            writer.Write(CsvEscape(projectId));
            writer.WriteLine();
        }

        /// <summary>
        /// A value is wrapped in double quotes only if it contains a comma, a quote or a line
        /// break, and embedded quotes are doubled. Sales, East becomes "Sales, East", and a"b
        /// becomes "a""b". Null becomes an empty field.
        /// </summary>
        private string CsvEscape(object value) {
            string text = value?.ToString() ?? "";

            // Quote the value if it holds a delimiter, quote or line break.
            if (text.Contains(",") || text.Contains("\"") || text.Contains("\n") || text.Contains("\r")) {
                text = "\"" + text.Replace("\"", "\"\"") + "\"";
            }
            return text;
        }

        /// <summary>
        /// A missing column, null or DBNull gives an empty string; any other value is converted to
        /// text and trimmed of surrounding whitespace.
        /// </summary>
        private static string GetString(IDictionary<string, object> row, string columnName) {
            return row.TryGetValue(columnName, out object? value) && value != null && value != DBNull.Value
                ? value.ToString()?.Trim()
                : string.Empty;
        }

        /// <summary>
        /// Formats with the invariant culture to exactly two decimals, so 1234.5 gives 1234.50
        /// regardless of regional settings. A missing column, null or DBNull gives an empty field.
        /// </summary>
        private static string GetDecimalString(IDictionary<string, object> row, string columnName) {
            return row.TryGetValue(columnName, out object? value) && value != null && value != DBNull.Value
                ? Convert.ToDecimal(value).ToString("0.00", CultureInfo.InvariantCulture)
                : string.Empty;
        }

        /// <summary>
        /// Disposes the designer's component container, when it exists, before the base control
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon, the lookups and the layout, and wires every event handler this
        /// control uses, including Load. The grid uses checkbox multi-select, so GetSelectedRows in
        /// the export returns the rows ticked in the checkbox column.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new(typeof(ctlCommissionAnalysis));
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
            rbnEmployeeSearch = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnRun = new DevExpress.XtraBars.BarButtonItem();
            btnClearFilters = new DevExpress.XtraBars.BarButtonItem();
            btnExportProService = new DevExpress.XtraBars.BarButtonItem();
            btnHelp = new DevExpress.XtraBars.BarButtonItem();
            barMarkAsSent = new DevExpress.XtraBars.BarCheckItem();
            barPaySchedule = new DevExpress.XtraBars.BarEditItem();
            cboPaySchedule = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            barPayDateStart = new DevExpress.XtraBars.BarEditItem();
            dtPayDateStart = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            barPayDateEnd = new DevExpress.XtraBars.BarEditItem();
            dtPayDateEnd = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            barInvoiceDateStart = new DevExpress.XtraBars.BarEditItem();
            dtInvoiceDateStart = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            barInvoiceDateEnd = new DevExpress.XtraBars.BarEditItem();
            dtInvoiceDateEnd = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            barIncludePaid = new DevExpress.XtraBars.BarCheckItem();
            barMarkAsPaid = new DevExpress.XtraBars.BarCheckItem();
            barIncludeCompleteProject = new DevExpress.XtraBars.BarCheckItem();
            barIncludeCompleteOrders = new DevExpress.XtraBars.BarCheckItem();
            barCorporateDivision = new DevExpress.XtraBars.BarEditItem();
            cboCorporateDivision = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            rbnPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rbnGroupRun = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupCorporateDivision = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupFilters = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupInvoiceDateFilter = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupOtherFilters = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            pnlMain = new DevExpress.XtraEditors.PanelControl();
            layoutControlCommissionSearch = new DevExpress.XtraLayout.LayoutControl();
            chkCheckAllOtherUsers = new DevExpress.XtraEditors.CheckEdit();
            chkCheckAllSales = new DevExpress.XtraEditors.CheckEdit();
            listOtherUsers = new DevExpress.XtraEditors.CheckedListBoxControl();
            listSalespeople = new DevExpress.XtraEditors.CheckedListBoxControl();
            sqlGridTemplateCommissionSearch = new SQLGridTemplateControl();
            gridCommissionSearch = new DevExpress.XtraGrid.GridControl();
            viewCommissionSearch = new DevExpress.XtraGrid.Views.Grid.GridView();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupSalespeople = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemCheckAllSales = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemSalespeopleList = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupOtherUsers = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemOtherUserList = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCheckAllOtherUsers = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)rbnEmployeeSearch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPaySchedule).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtPayDateStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtPayDateStart.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtPayDateEnd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtPayDateEnd.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceDateStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceDateStart.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceDateEnd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceDateEnd.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCorporateDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlCommissionSearch).BeginInit();
            layoutControlCommissionSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkCheckAllOtherUsers.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkCheckAllSales.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)listOtherUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)listSalespeople).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateCommissionSearch.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateCommissionSearch.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateCommissionSearch.SplitContainer.Panel2).BeginInit();
            sqlGridTemplateCommissionSearch.SplitContainer.Panel2.SuspendLayout();
            sqlGridTemplateCommissionSearch.SplitContainer.SuspendLayout();
            sqlGridTemplateCommissionSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridCommissionSearch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewCommissionSearch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSalespeople).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCheckAllSales).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalespeopleList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupOtherUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOtherUserList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCheckAllOtherUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            SuspendLayout();
            // 
            // rbnEmployeeSearch
            // 
            rbnEmployeeSearch.ExpandCollapseItem.Id = 0;
            rbnEmployeeSearch.Items.AddRange(new DevExpress.XtraBars.BarItem[] { rbnEmployeeSearch.ExpandCollapseItem, btnRun, btnClearFilters, btnExportProService, btnHelp, barMarkAsSent, barPaySchedule, barPayDateStart, barPayDateEnd, barInvoiceDateStart, barInvoiceDateEnd, barIncludePaid, barMarkAsPaid, barIncludeCompleteProject, barIncludeCompleteOrders, barCorporateDivision });
            rbnEmployeeSearch.Location = new System.Drawing.Point(0, 0);
            rbnEmployeeSearch.MaxItemId = 26;
            rbnEmployeeSearch.Name = "rbnEmployeeSearch";
            rbnEmployeeSearch.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { rbnPageMain });
            rbnEmployeeSearch.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { cboPaySchedule, dtPayDateStart, dtPayDateEnd, dtInvoiceDateStart, dtInvoiceDateEnd, cboCorporateDivision });
            rbnEmployeeSearch.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            rbnEmployeeSearch.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            rbnEmployeeSearch.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            rbnEmployeeSearch.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            rbnEmployeeSearch.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            rbnEmployeeSearch.ShowQatLocationSelector = false;
            rbnEmployeeSearch.ShowToolbarCustomizeItem = false;
            rbnEmployeeSearch.Size = new System.Drawing.Size(2104, 189);
            rbnEmployeeSearch.Toolbar.ShowCustomizeItem = false;
            rbnEmployeeSearch.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnRun
            // 
            btnRun.Caption = "Run";
            btnRun.Id = 1;
            btnRun.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRun.ImageOptions.SvgImage");
            btnRun.Name = "btnRun";
            btnRun.ItemClick += btnRun_ItemClick;
            // 
            // btnClearFilters
            // 
            btnClearFilters.Caption = "Clear Filters";
            btnClearFilters.Id = 2;
            btnClearFilters.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnClearFilters.ImageOptions.SvgImage");
            btnClearFilters.Name = "btnClearFilters";
            toolTipTitleItem1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Clear Filters";
            toolTipItem1.Text = "Clear the currently selected:\r\n\r\n- Audit Start / End Date\r\n- Pay Schedule\r\n- Order Booked Start / End Date\r\n- Selected Employees";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            btnClearFilters.SuperTip = superToolTip1;
            btnClearFilters.ItemClick += btnClearFilters_ItemClick;
            // 
            // btnExportProService
            // 
            btnExportProService.Caption = "Export Pro Service File";
            btnExportProService.Id = 6;
            btnExportProService.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnExportProService.ImageOptions.SvgImage");
            btnExportProService.Name = "btnExportProService";
            toolTipTitleItem2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage1");
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Export Pro Service File";
            toolTipItem2.Text = "Export the selected timesheets in CSV format\r\nfor Pro Service.\r\n\r\nThis will also mark them as Sent to QuickBooks\r\nto prevent them from appearing in the QB Integration";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            btnExportProService.SuperTip = superToolTip2;
            btnExportProService.ItemClick += btnExportProService_ItemClick;
            // 
            // btnHelp
            // 
            btnHelp.Caption = "Help";
            btnHelp.Id = 13;
            btnHelp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnHelp.ImageOptions.SvgImage");
            btnHelp.Name = "btnHelp";
            toolTipTitleItem3.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage2");
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Help Guide";
            toolTipItem3.Text = "Open the Help Guide in your web browser to\r\nthe time sheet search article.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            btnHelp.SuperTip = superToolTip3;
            btnHelp.ItemClick += btnHelp_ItemClick;
            // 
            // barMarkAsSent
            // 
            barMarkAsSent.Caption = "Mark as Sent to QB";
            barMarkAsSent.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            barMarkAsSent.Id = 15;
            barMarkAsSent.Name = "barMarkAsSent";
            // 
            // barPaySchedule
            // 
            barPaySchedule.Caption = "Pay Schedule";
            barPaySchedule.CaptionToEditorIndent = 10;
            barPaySchedule.Edit = cboPaySchedule;
            barPaySchedule.EditWidth = 150;
            barPaySchedule.Id = 16;
            barPaySchedule.Name = "barPaySchedule";
            // 
            // cboPaySchedule
            // 
            cboPaySchedule.AutoHeight = false;
            cboPaySchedule.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboPaySchedule.Name = "cboPaySchedule";
            cboPaySchedule.NullText = "";
            // 
            // barPayDateStart
            // 
            barPayDateStart.Caption = "Pay Date Start";
            barPayDateStart.CaptionToEditorIndent = 5;
            barPayDateStart.Edit = dtPayDateStart;
            barPayDateStart.EditWidth = 100;
            barPayDateStart.Id = 17;
            barPayDateStart.Name = "barPayDateStart";
            // 
            // dtPayDateStart
            // 
            dtPayDateStart.AutoHeight = false;
            dtPayDateStart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPayDateStart.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPayDateStart.Name = "dtPayDateStart";
            // 
            // barPayDateEnd
            // 
            barPayDateEnd.Caption = "Pay Date End";
            barPayDateEnd.CaptionToEditorIndent = 8;
            barPayDateEnd.Edit = dtPayDateEnd;
            barPayDateEnd.EditWidth = 100;
            barPayDateEnd.Id = 18;
            barPayDateEnd.Name = "barPayDateEnd";
            // 
            // dtPayDateEnd
            // 
            dtPayDateEnd.AutoHeight = false;
            dtPayDateEnd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPayDateEnd.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPayDateEnd.Name = "dtPayDateEnd";
            // 
            // barInvoiceDateStart
            // 
            barInvoiceDateStart.Caption = "Invoice Date Start";
            barInvoiceDateStart.CaptionToEditorIndent = 5;
            barInvoiceDateStart.Edit = dtInvoiceDateStart;
            barInvoiceDateStart.EditWidth = 100;
            barInvoiceDateStart.Id = 19;
            barInvoiceDateStart.Name = "barInvoiceDateStart";
            // 
            // dtInvoiceDateStart
            // 
            dtInvoiceDateStart.AutoHeight = false;
            dtInvoiceDateStart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtInvoiceDateStart.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtInvoiceDateStart.Name = "dtInvoiceDateStart";
            // 
            // barInvoiceDateEnd
            // 
            barInvoiceDateEnd.Caption = "Invoice Date End";
            barInvoiceDateEnd.CaptionToEditorIndent = 8;
            barInvoiceDateEnd.Edit = dtInvoiceDateEnd;
            barInvoiceDateEnd.EditWidth = 100;
            barInvoiceDateEnd.Id = 20;
            barInvoiceDateEnd.Name = "barInvoiceDateEnd";
            // 
            // dtInvoiceDateEnd
            // 
            dtInvoiceDateEnd.AutoHeight = false;
            dtInvoiceDateEnd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtInvoiceDateEnd.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtInvoiceDateEnd.Name = "dtInvoiceDateEnd";
            // 
            // barIncludePaid
            // 
            barIncludePaid.Caption = "Include Paid";
            barIncludePaid.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            barIncludePaid.Id = 21;
            barIncludePaid.Name = "barIncludePaid";
            // 
            // barMarkAsPaid
            // 
            barMarkAsPaid.Caption = "Mark as Paid Today";
            barMarkAsPaid.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            barMarkAsPaid.Id = 22;
            barMarkAsPaid.Name = "barMarkAsPaid";
            // 
            // barIncludeCompleteProject
            // 
            barIncludeCompleteProject.Caption = "Include Complete Projects";
            barIncludeCompleteProject.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            barIncludeCompleteProject.Id = 23;
            barIncludeCompleteProject.Name = "barIncludeCompleteProject";
            // 
            // barIncludeCompleteOrders
            // 
            barIncludeCompleteOrders.Caption = "Include Complete Orders";
            barIncludeCompleteOrders.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            barIncludeCompleteOrders.Id = 24;
            barIncludeCompleteOrders.Name = "barIncludeCompleteOrders";
            // 
            // barCorporateDivision
            // 
            barCorporateDivision.CaptionToEditorIndent = 5;
            barCorporateDivision.Edit = cboCorporateDivision;
            barCorporateDivision.EditWidth = 150;
            barCorporateDivision.Id = 25;
            barCorporateDivision.Name = "barCorporateDivision";
            barCorporateDivision.EditValueChanged += barCorporateDivision_EditValueChanged;
            // 
            // cboCorporateDivision
            // 
            cboCorporateDivision.AutoHeight = false;
            cboCorporateDivision.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboCorporateDivision.Name = "cboCorporateDivision";
            cboCorporateDivision.NullText = "[Corporate Division]";
            // 
            // rbnPageMain
            // 
            rbnPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rbnGroupRun, rbnGroupCorporateDivision, rbnGroupFilters, rbnGroupInvoiceDateFilter, rbnGroupOtherFilters, rbnGroupExport, rbnGroupHelp });
            rbnPageMain.Name = "rbnPageMain";
            rbnPageMain.Text = "ribbonPage1";
            // 
            // rbnGroupRun
            // 
            rbnGroupRun.ItemLinks.Add(btnRun);
            rbnGroupRun.ItemLinks.Add(btnClearFilters);
            rbnGroupRun.Name = "rbnGroupRun";
            rbnGroupRun.Text = "Actions";
            // 
            // rbnGroupCorporateDivision
            // 
            rbnGroupCorporateDivision.ItemLinks.Add(barCorporateDivision);
            rbnGroupCorporateDivision.Name = "rbnGroupCorporateDivision";
            rbnGroupCorporateDivision.Text = "Corporate Division";
            // 
            // rbnGroupFilters
            // 
            rbnGroupFilters.ItemLinks.Add(barPayDateStart);
            rbnGroupFilters.ItemLinks.Add(barPayDateEnd);
            rbnGroupFilters.Name = "rbnGroupFilters";
            rbnGroupFilters.Text = "Schedule Pay Date Filter";
            // 
            // rbnGroupInvoiceDateFilter
            // 
            rbnGroupInvoiceDateFilter.ItemLinks.Add(barInvoiceDateStart);
            rbnGroupInvoiceDateFilter.ItemLinks.Add(barInvoiceDateEnd);
            rbnGroupInvoiceDateFilter.Name = "rbnGroupInvoiceDateFilter";
            rbnGroupInvoiceDateFilter.Text = "Final Invoice Date Filter";
            // 
            // rbnGroupOtherFilters
            // 
            rbnGroupOtherFilters.ItemLinks.Add(barIncludePaid);
            rbnGroupOtherFilters.ItemLinks.Add(barIncludeCompleteProject);
            rbnGroupOtherFilters.ItemLinks.Add(barIncludeCompleteOrders);
            rbnGroupOtherFilters.Name = "rbnGroupOtherFilters";
            rbnGroupOtherFilters.Text = "Other Filters";
            // 
            // rbnGroupExport
            // 
            rbnGroupExport.ItemLinks.Add(barPaySchedule);
            rbnGroupExport.ItemLinks.Add(barMarkAsSent);
            rbnGroupExport.ItemLinks.Add(barMarkAsPaid);
            rbnGroupExport.ItemLinks.Add(btnExportProService);
            rbnGroupExport.Name = "rbnGroupExport";
            rbnGroupExport.Text = "Export";
            // 
            // rbnGroupHelp
            // 
            rbnGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            rbnGroupHelp.ItemLinks.Add(btnHelp);
            rbnGroupHelp.Name = "rbnGroupHelp";
            rbnGroupHelp.Text = "Help";
            // 
            // pnlMain
            // 
            pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlMain.Controls.Add(layoutControlCommissionSearch);
            pnlMain.Dock = DockStyle.Fill;
            pnlMain.Location = new System.Drawing.Point(0, 189);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new System.Drawing.Size(2104, 1009);
            pnlMain.TabIndex = 2;
            // 
            // layoutControlCommissionSearch
            // 
            layoutControlCommissionSearch.Controls.Add(chkCheckAllOtherUsers);
            layoutControlCommissionSearch.Controls.Add(chkCheckAllSales);
            layoutControlCommissionSearch.Controls.Add(listOtherUsers);
            layoutControlCommissionSearch.Controls.Add(listSalespeople);
            layoutControlCommissionSearch.Controls.Add(sqlGridTemplateCommissionSearch);
            layoutControlCommissionSearch.Dock = DockStyle.Fill;
            layoutControlCommissionSearch.Location = new System.Drawing.Point(0, 0);
            layoutControlCommissionSearch.Name = "layoutControlCommissionSearch";
            layoutControlCommissionSearch.Root = Root;
            layoutControlCommissionSearch.Size = new System.Drawing.Size(2104, 1009);
            layoutControlCommissionSearch.TabIndex = 0;
            layoutControlCommissionSearch.Text = "layoutControl1";
            // 
            // chkCheckAllOtherUsers
            // 
            chkCheckAllOtherUsers.Location = new System.Drawing.Point(20, 533);
            chkCheckAllOtherUsers.MenuManager = rbnEmployeeSearch;
            chkCheckAllOtherUsers.Name = "chkCheckAllOtherUsers";
            chkCheckAllOtherUsers.Properties.Caption = "Select All";
            chkCheckAllOtherUsers.Size = new System.Drawing.Size(290, 28);
            chkCheckAllOtherUsers.StyleController = layoutControlCommissionSearch;
            chkCheckAllOtherUsers.TabIndex = 10;
            chkCheckAllOtherUsers.CheckedChanged += chkCheckAllOtherUsers_CheckedChanged;
            // 
            // chkCheckAllSales
            // 
            chkCheckAllSales.Location = new System.Drawing.Point(20, 50);
            chkCheckAllSales.MenuManager = rbnEmployeeSearch;
            chkCheckAllSales.Name = "chkCheckAllSales";
            chkCheckAllSales.Properties.Caption = "Select All";
            chkCheckAllSales.Size = new System.Drawing.Size(290, 28);
            chkCheckAllSales.StyleController = layoutControlCommissionSearch;
            chkCheckAllSales.TabIndex = 9;
            chkCheckAllSales.CheckedChanged += chkCheckAllSales_CheckedChanged;
            // 
            // listOtherUsers
            // 
            listOtherUsers.Location = new System.Drawing.Point(20, 567);
            listOtherUsers.Name = "listOtherUsers";
            listOtherUsers.Size = new System.Drawing.Size(290, 422);
            listOtherUsers.StyleController = layoutControlCommissionSearch;
            listOtherUsers.TabIndex = 8;
            // 
            // listSalespeople
            // 
            listSalespeople.Location = new System.Drawing.Point(20, 84);
            listSalespeople.Name = "listSalespeople";
            listSalespeople.Size = new System.Drawing.Size(290, 387);
            listSalespeople.StyleController = layoutControlCommissionSearch;
            listSalespeople.TabIndex = 7;
            // 
            // sqlGridTemplateCommissionSearch
            // 
            sqlGridTemplateCommissionSearch.Location = new System.Drawing.Point(320, 16);
            sqlGridTemplateCommissionSearch.Margin = new Padding(4);
            sqlGridTemplateCommissionSearch.Name = "sqlGridTemplateCommissionSearch";
            sqlGridTemplateCommissionSearch.Size = new System.Drawing.Size(1768, 977);
            // 
            // sqlGridTemplateCommissionSearch.SplitContainer
            // 
            sqlGridTemplateCommissionSearch.SplitContainer.Collapsed = true;
            sqlGridTemplateCommissionSearch.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            sqlGridTemplateCommissionSearch.SplitContainer.Dock = DockStyle.Fill;
            sqlGridTemplateCommissionSearch.SplitContainer.Location = new System.Drawing.Point(0, 0);
            sqlGridTemplateCommissionSearch.SplitContainer.Margin = new Padding(4);
            sqlGridTemplateCommissionSearch.SplitContainer.Name = "SplitContainer";
            // 
            // sqlGridTemplateCommissionSearch.SplitContainer.Panel1
            // 
            sqlGridTemplateCommissionSearch.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            sqlGridTemplateCommissionSearch.SplitContainer.Panel1.Text = "Panel1";
            // 
            // sqlGridTemplateCommissionSearch.SplitContainer.Panel2
            // 
            sqlGridTemplateCommissionSearch.SplitContainer.Panel2.Controls.Add(gridCommissionSearch);
            sqlGridTemplateCommissionSearch.SplitContainer.Panel2.Text = "Panel2";
            sqlGridTemplateCommissionSearch.SplitContainer.Size = new System.Drawing.Size(1768, 977);
            sqlGridTemplateCommissionSearch.SplitContainer.SplitterPosition = 378;
            sqlGridTemplateCommissionSearch.SplitContainer.TabIndex = 1;
            sqlGridTemplateCommissionSearch.SQLQuery = null;
            sqlGridTemplateCommissionSearch.TabIndex = 6;
            // 
            // gridCommissionSearch
            // 
            gridCommissionSearch.Dock = DockStyle.Fill;
            gridCommissionSearch.Location = new System.Drawing.Point(0, 0);
            gridCommissionSearch.MainView = viewCommissionSearch;
            gridCommissionSearch.MenuManager = rbnEmployeeSearch;
            gridCommissionSearch.Name = "gridCommissionSearch";
            gridCommissionSearch.Size = new System.Drawing.Size(1750, 977);
            gridCommissionSearch.TabIndex = 0;
            gridCommissionSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewCommissionSearch });
            // 
            // viewCommissionSearch
            // 
            viewCommissionSearch.GridControl = gridCommissionSearch;
            viewCommissionSearch.Name = "viewCommissionSearch";
            viewCommissionSearch.OptionsFind.AlwaysVisible = true;
            viewCommissionSearch.OptionsSelection.MultiSelect = true;
            viewCommissionSearch.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            viewCommissionSearch.OptionsView.ShowGroupPanel = false;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemGrid, layoutGroupSalespeople, layoutGroupOtherUsers, splitterItem1 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(2104, 1009);
            Root.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            layoutItemGrid.Control = sqlGridTemplateCommissionSearch;
            layoutItemGrid.Location = new System.Drawing.Point(304, 0);
            layoutItemGrid.Name = "layoutItemGrid";
            layoutItemGrid.Size = new System.Drawing.Size(1774, 983);
            layoutItemGrid.TextVisible = false;
            // 
            // layoutGroupSalespeople
            // 
            layoutGroupSalespeople.CustomizationFormText = "Salespeople";
            layoutGroupSalespeople.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemCheckAllSales, layoutItemSalespeopleList });
            layoutGroupSalespeople.Location = new System.Drawing.Point(0, 0);
            layoutGroupSalespeople.Name = "layoutGroupSalespeople";
            layoutGroupSalespeople.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupSalespeople.Size = new System.Drawing.Size(304, 465);
            layoutGroupSalespeople.Text = "Salespeople";
            // 
            // layoutItemCheckAllSales
            // 
            layoutItemCheckAllSales.Control = chkCheckAllSales;
            layoutItemCheckAllSales.Location = new System.Drawing.Point(0, 0);
            layoutItemCheckAllSales.Name = "layoutItemCheckAllSales";
            layoutItemCheckAllSales.Size = new System.Drawing.Size(296, 34);
            layoutItemCheckAllSales.TextVisible = false;
            // 
            // layoutItemSalespeopleList
            // 
            layoutItemSalespeopleList.Control = listSalespeople;
            layoutItemSalespeopleList.Location = new System.Drawing.Point(0, 34);
            layoutItemSalespeopleList.Name = "layoutItemSalespeopleList";
            layoutItemSalespeopleList.Size = new System.Drawing.Size(296, 393);
            layoutItemSalespeopleList.TextVisible = false;
            // 
            // layoutGroupOtherUsers
            // 
            layoutGroupOtherUsers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemOtherUserList, layoutItemCheckAllOtherUsers });
            layoutGroupOtherUsers.Location = new System.Drawing.Point(0, 483);
            layoutGroupOtherUsers.Name = "layoutGroupOtherUsers";
            layoutGroupOtherUsers.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupOtherUsers.Size = new System.Drawing.Size(304, 500);
            layoutGroupOtherUsers.Text = "Other Users";
            // 
            // layoutItemOtherUserList
            // 
            layoutItemOtherUserList.Control = listOtherUsers;
            layoutItemOtherUserList.Location = new System.Drawing.Point(0, 34);
            layoutItemOtherUserList.Name = "layoutItemOtherUserList";
            layoutItemOtherUserList.Size = new System.Drawing.Size(296, 428);
            layoutItemOtherUserList.TextVisible = false;
            // 
            // layoutItemCheckAllOtherUsers
            // 
            layoutItemCheckAllOtherUsers.Control = chkCheckAllOtherUsers;
            layoutItemCheckAllOtherUsers.Location = new System.Drawing.Point(0, 0);
            layoutItemCheckAllOtherUsers.Name = "layoutItemCheckAllOtherUsers";
            layoutItemCheckAllOtherUsers.Size = new System.Drawing.Size(296, 34);
            layoutItemCheckAllOtherUsers.TextVisible = false;
            // 
            // splitterItem1
            // 
            splitterItem1.Location = new System.Drawing.Point(0, 465);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(304, 18);
            // 
            // ctlCommissionAnalysis
            // 
            AccessibleDescription = "Commission Analysis";
            AccessibleName = "Commission Analysis";
            AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(pnlMain);
            Controls.Add(rbnEmployeeSearch);
            Name = "ctlCommissionAnalysis";
            Size = new System.Drawing.Size(2104, 1198);
            Load += ctlCommissionAnalysis_Load;
            ((System.ComponentModel.ISupportInitialize)rbnEmployeeSearch).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboPaySchedule).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtPayDateStart.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtPayDateStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtPayDateEnd.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtPayDateEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceDateStart.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceDateStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceDateEnd.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceDateEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCorporateDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlCommissionSearch).EndInit();
            layoutControlCommissionSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkCheckAllOtherUsers.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkCheckAllSales.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)listOtherUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)listSalespeople).EndInit();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateCommissionSearch.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateCommissionSearch.SplitContainer.Panel2).EndInit();
            sqlGridTemplateCommissionSearch.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateCommissionSearch.SplitContainer).EndInit();
            sqlGridTemplateCommissionSearch.SplitContainer.ResumeLayout(false);
            sqlGridTemplateCommissionSearch.ResumeLayout(false);
            sqlGridTemplateCommissionSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridCommissionSearch).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewCommissionSearch).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSalespeople).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCheckAllSales).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalespeopleList).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupOtherUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOtherUserList).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCheckAllOtherUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
