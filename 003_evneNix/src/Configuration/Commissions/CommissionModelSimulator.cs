/*
 * Runs a what-if commission model over orders in the ribbon's date range and shows the result in
 * one of two ways: a master-detail grid of orders with nested payment rows, or a flat list with
 * one payment row per matched person. On load it fills TeamMembers from dropdown salespeople and
 * sales team members, attaches a commission plan to each by name, and fills the plan lookup
 * editor. The Run button picks the view, then a build method fetches orders and matches each
 * order's primary salesperson to TeamMembers by trimmed, case-insensitive name. Each build creates
 * unsaved EMCommissionPayment objects. The grouped path stores them per order ID in
 * PaymentsByOrderId, which the master-row handlers and unbound total columns read, so those
 * handlers depend on a build having run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;

namespace evneNix.Configuration.Commissions
{
    public partial class CommissionModelSimulator : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Normalizes a name for lookups: null becomes empty and surrounding spaces are dropped, so
        /// with the case-insensitive comparers used below " Ann " and "ann" land on one key.
        /// </summary>
        private static string Key(string s) => (s ?? string.Empty).Trim();

        public CommissionModelSimulator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Filled by LoadCommissionDetails and read by both build methods; while it is empty every
        /// order is skipped as unmatched.
        /// </summary>
        private List<TeamMember> TeamMembers = new List<TeamMember>();

        /// <summary>
        /// All plans from the repository, used to resolve plan IDs from the join table and to fill
        /// the plan lookup editor.
        /// </summary>
        private List<EMCommissionPlan> CommissionPlans = new List<EMCommissionPlan>();

        /// <summary>
        /// Uses its own data context for the whole load and replaces the previous TeamMembers
        /// contents rather than adding to them.
        /// </summary>
        private async Task LoadCommissionDetails()
        {
            using (var dc = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString,
                jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {
                var planRepo = new EMCommissionPlanRepository(dc);

                // Each sales team row becomes a non-sales member whose Salesperson is the team's
                // salesperson and whose Name is the member, keeping the user ID so it can be shown
                // as the paying user later.
                var salesTeams = await dc.SalesTeams
                    .AsNoTracking()
                    .Select(s => new TeamMember
                    {
                        Salesperson = s.Salesperson.Trim(),
                        Name = s.TeamMemberName.Trim(),
                        CommissionPlan = null,
                        IsSales = false,
                        UserID = s.UserId
                    })
                    .ToListAsync();

                // Items of the list titled "Salespeople" become sales members whose Salesperson
                // and Name are the same text, so each salesperson also matches itself when the
                // build methods group by Salesperson; UserID is 0 because no user record is
                // linked.
                var salesUsers = await dc.DropDownListItems
                    .AsNoTracking()
                    .Distinct()
                    .Where(d => d.ParentList.DropDownListText.Trim() == "Salespeople")
                    .Select(d => new TeamMember
                    {
                        Salesperson = d.DropDownListItemText.Trim(),
                        Name = d.DropDownListItemText.Trim(),
                        CommissionPlan = null,
                        IsSales = true,
                        UserID = 0
                    })
                    .ToListAsync();

                CommissionPlans = await planRepo.GetAllPlansAsync();
                // Keyed by plan ID for the lookup below; ToDictionary throws if two plans share an
                // ID.
                var plans = CommissionPlans.ToDictionary(p => p.ID);

                var planJoins = await dc.CommissionPlanSalespeopleJoin
                    .AsNoTracking()
                    .Select(c => new { c.CommissionPlanId, c.Salesperson })
                    .ToListAsync();

                // Maps each salesperson name on the plan join to one plan ID; when a name appears
                // on several joins only the last row's plan is kept, e.g. rows (Ann, 3) then (ann,
                // 7) give Ann → 7.
                var personIndex = planJoins
                    .Where(j => !string.IsNullOrWhiteSpace(j.Salesperson))
                    .GroupBy(j => Key(j.Salesperson.Trim()), StringComparer.OrdinalIgnoreCase)
                    .ToDictionary(g => g.Key, g => g.Last().CommissionPlanId, StringComparer.OrdinalIgnoreCase);

                // Dropdown salespeople come first, which matters in the build methods where
                // First() keeps the earliest entry for a repeated name.
                var teamMembers = salesUsers.Concat(salesTeams).ToList();

                foreach (var teamMember in teamMembers)
                {
                    // Matching is by member Name, so a team member gets a plan only if that
                    // person's own name is on a plan join; a member with no match, or with a plan
                    // ID missing from plans, keeps CommissionPlan null and is skipped when
                    // payments are built.
                    if (personIndex.TryGetValue(Key(teamMember.Name.Trim()), out var planId) &&
                        plans.TryGetValue(planId, out var plan))
                    {
                        teamMember.CommissionPlan = plan;
                    }
                }

                TeamMembers.Clear();
                TeamMembers.AddRange(teamMembers);

                var orderedPlans = CommissionPlans.OrderBy(c => c.Name).ToList();

                var cmCommissionPlanInfo = new[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name")
        };

                // Binds the name-sorted plans to the grid's plan editor with a single Name column,
                // passing Name for both member arguments.
                subs.LoadDevExpressRepositoryLookUpEdit(
                    cboGridCommPlans,
                    orderedPlans,
                    cmCommissionPlanInfo,
                    nameof(EMCommissionPlan.Name),
                    nameof(EMCommissionPlan.Name),
                    0);
            }
        }

        /// <summary>
        /// Defaults the range to January 1 two years back through now, e.g. in 2025 it starts at
        /// 2023-01-01, and only then loads team data, so a Run before the load finishes sees an
        /// empty TeamMembers.
        /// </summary>
        private async void CommissionModelSimulator_Load(object sender, EventArgs e)
        {
            int curYear = DateTime.Now.Year;
            rbnStartDate.EditValue = new DateTime((curYear - 2), 01, 01);
            rbnEndDate.EditValue = DateTime.Now;
            rbnIncludeTeams.EditValue = true;

            await LoadCommissionDetails();
        }

        private void btnHelpGuide_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start(
                "https://help.example/wiki/commission-model-simulator");
        }

        /// <summary>
        /// Master-row handlers are detached while PaymentsByOrderId is cleared and refilled, and
        /// are reattached only for the grouped view, the one that shows nested payment rows.
        /// </summary>
        private async void rbnRun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AttachDetachMasterRowChildEvents(false);

            if (chkGroupBySalesTeams.Checked)
            {
                // The main view is switched before building so the loading panel appears on the
                // view that will receive the data.
                gridCommissionSimulator.MainView = viewCommSimulationOrders;
                viewCommSimulationOrders.LoadingPanelVisible = true;
                await BuildCommissionModelGrouped();
                AttachDetachMasterRowChildEvents(true);
                viewCommSimulationOrders.LoadingPanelVisible = false;
            }
            else
            {
                viewCommSimulationBreakout.LoadingPanelVisible = true;
                gridCommissionSimulator.MainView = viewCommSimulationBreakout;
                await BuildCommissionModelBreakout();
                viewCommSimulationBreakout.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Per-order payment lists for the grouped view; cleared at the start of each build, so
        /// after a breakout run it is empty and the grouped handlers find no children.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, BindingList<EMCommissionPayment>> PaymentsByOrderId = new System.Collections.Generic.Dictionary<int, BindingList<EMCommissionPayment>>();

        /// <summary>
        /// Fetches orders in the range, builds payments for each order's matched people and binds
        /// every fetched order; orders with no match still appear but have no entry in
        /// PaymentsByOrderId and show zero totals.
        /// </summary>
        private async Task BuildCommissionModelGrouped()
        {
            PaymentsByOrderId.Clear();

            // The map is already cleared at this point, so when a date is missing any orders still
            // bound from an earlier grouped run show zero totals and no detail rows.
            if (rbnStartDate.EditValue == null || rbnEndDate.EditValue == null)
            {
                XtraMessageBox.Show("Please ensure you have entered both a start and end date for this model.");
                return;
            }

            var dateFrom = (DateTime)rbnStartDate.EditValue;
            var dateTo = (DateTime)rbnEndDate.EditValue;

            using (var dc = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString,
            jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {
                var planRepo = new EMCommissionPlanRepository(dc);
                var orders = await planRepo.GetOrdersForCommissionModelSimulationAsync(dateFrom, dateTo);

                // Build name index
                var personIndex = TeamMembers
                    .Where(m => !string.IsNullOrWhiteSpace(m.Salesperson))
                    .GroupBy(m => Key(m.Salesperson), StringComparer.OrdinalIgnoreCase)
                    .ToDictionary(
                        g => g.Key,
                        g => g.GroupBy(m => Key(m.Name), StringComparer.OrdinalIgnoreCase)
                              .Select(gg => gg.First()) // keep label as-is
                              .ToList(),
                        StringComparer.OrdinalIgnoreCase);

                // Each salesperson key maps to its members kept distinct by Name, with the first
                // occurrence winning; e.g. salesperson Ann with team rows Bob and Cy plus her own
                // dropdown entry yields [Ann, Bob, Cy], so one order can produce three payments.
                foreach (var order in orders)
                {
                    List<TeamMember> matches = null;
                    if (!string.IsNullOrWhiteSpace(order.ParentProject?.PrimarySalesName))
                    {
                        // Sets each primary salespersons commission plan linked from Sales Team
                        personIndex.TryGetValue(Key(order.ParentProject.PrimarySalesName?.Trim()), out matches);
                    }

                    // No salespeople but an order does not have commission payable
                    if (matches == null || matches.Count == 0)
                        continue;

                    // Creating collection of sales teams for each order of dynamic gridview for multiple sales teams
                    var payments = new BindingList<EMCommissionPayment>();

                    // One payment per matched person with a plan; the list can end up empty, yet
                    // it is still stored for the order, and MasterRowEmpty then reports the row as
                    // having no detail.
                    foreach (var person in matches)
                    {
                        // Adds add a payment for each user
                        if (person.CommissionPlan == null)
                            continue;

                        // Get primary stakeholders current credit percentage to assign to default plan
                        var stakeholder = order.ParentProject.ProjectSalespeople
                            .OrderByDescending(s => s.CreditPercent)
                            .FirstOrDefault();


                        // Linking the default commission plan just for order payable amount calculation purposes
                        // Does not save to the DB as change reference only happens in the memory object
                        if (stakeholder != null)
                        {
                            // The same highest-credit stakeholder object is reassigned on every
                            // pass, so after the loop its DefaultCommissionPlan is the plan of the
                            // last matched person, and every payment for the order references that
                            // one object.
                            stakeholder.DefaultCommissionPlan = person.CommissionPlan;
                            stakeholder.Name = stakeholder.Name.Trim();
                        }

                        jalvoTec.BusinessObjects.EMUser OtherUser;
                        // Dropdown salespeople have no user record, so OtherUser stays null and
                        // the breakout name column falls back to the stakeholder's name; team
                        // members get a transient EMUser carrying their ID and trimmed name.
                        if (person.IsSales)
                        {
                            // teamMember stays null
                            OtherUser = null;
                        }
                        else
                        {
                            OtherUser = new jalvoTec.BusinessObjects.EMUser();
                            OtherUser.ID = person.UserID;
                            OtherUser.FullName = person.Name.Trim();
                        }

                        // Type, PayUsing and CalculateForProject are the same for every simulated
                        // row, and the object is only bound to the grid, not saved by this code.
                        var paymentItem = new EMCommissionPayment
                        {
                            ParentProject = order.ParentProject,
                            Order = order,
                            Salesperson = stakeholder,
                            PayOn = DateTime.Now,
                            CreatedBy = jalvoTec.BusinessObjects.Globals.LoggedInUser,
                            CreateDate = DateTime.Now,
                            OtherUser = OtherUser,
                            PayUsing = 1,
                            CommissionPlan = person.CommissionPlan,
                            CalculateForProject = false,
                            Type = "Simulation"
                        };

                        payments.Add(paymentItem);
                    }

                    // Raises a list reset so any view bound to this list re-reads it.
                    payments.ResetBindings();

                    PaymentsByOrderId[order.ID] = payments;
                }

                // Binds every fetched order, including those skipped above for having no matches.
                var ordersAll = new BindingList<EMOrder>(orders);

                gridCommissionSimulator.DataSource = ordersAll;
                gridCommissionSimulator.RefreshDataSource();
            }
        }

        /// <summary>
        /// Applies the same matching as the grouped build, but collects all payments into one flat
        /// list, so orders without matches do not appear in this view at all.
        /// </summary>
        private async Task BuildCommissionModelBreakout()
        {
            PaymentsByOrderId.Clear();

            var payments = new BindingList<EMCommissionPayment>();

            if (rbnStartDate.EditValue == null || rbnEndDate.EditValue == null)
            {
                XtraMessageBox.Show("Please ensure you have entered both a start and end date for this model.");
                return;
            }

            var dateFrom = (DateTime)rbnStartDate.EditValue;
            var dateTo = (DateTime)rbnEndDate.EditValue;

            using (var dc = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString,
            jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {
                var planRepo = new EMCommissionPlanRepository(dc);

                var orders = await planRepo.GetOrdersForCommissionModelSimulationAsync(dateFrom, dateTo);

                // Build name index
                var personIndex = TeamMembers
                    .Where(m => !string.IsNullOrWhiteSpace(m.Salesperson))
                    .GroupBy(m => Key(m.Salesperson), StringComparer.OrdinalIgnoreCase)
                    .ToDictionary(
                        g => g.Key,
                        g => g.GroupBy(m => Key(m.Name), StringComparer.OrdinalIgnoreCase)
                              .Select(gg => gg.First()) // keep label as-is
                              .ToList(),
                        StringComparer.OrdinalIgnoreCase);

                foreach (var order in orders)
                {
                    List<TeamMember> matches = null;
                    if (!string.IsNullOrWhiteSpace(order.ParentProject?.PrimarySalesName))
                    {
                        // Sets each primary salespersons commission plan linked from Sales Team
                        personIndex.TryGetValue(Key(order.ParentProject.PrimarySalesName?.Trim()), out matches);
                    }
                    
                    // No salespeople but an order does not have commission payable
                    if (matches == null || matches.Count == 0)
                        continue;

                    foreach (var person in matches)
                    {
                        // Adds add a payment for each user
                        if (person.CommissionPlan == null) 
                            continue;

                        // Get primary stakeholders current credit percentage to assign to default plan
                        var stakeholder = order.ParentProject.ProjectSalespeople
                            .OrderByDescending(s => s.CreditPercent)
                            .FirstOrDefault();

                        // Linking the default commission plan just for order payable amount calculation purposes
                        // Does not save to the DB as change reference only happens in the memory object
                        if (stakeholder != null)
                        {
                            stakeholder.DefaultCommissionPlan = person.CommissionPlan;
                            stakeholder.Name = stakeholder.Name.Trim();
                        }

                        jalvoTec.BusinessObjects.EMUser OtherUser;
                        if (person.IsSales)
                        {
                            // teamMember stays null
                            OtherUser = null;
                        }
                        else
                        {
                            OtherUser = new jalvoTec.BusinessObjects.EMUser();
                            OtherUser.ID = person.UserID;
                            OtherUser.FullName = person.Name.Trim();
                        }

                        // Each payment records how many of the order's matches have a plan, which
                        // the adjusted columns divide by; e.g. three matches with one lacking a
                        // plan give 2.
                        var paymentItem = new EMCommissionPayment
                        {
                            ParentProject = order.ParentProject,
                            Order = order,
                            Salesperson = stakeholder,
                            PayOn = DateTime.Now,
                            CreatedBy = jalvoTec.BusinessObjects.Globals.LoggedInUser,
                            CreateDate = DateTime.Now,
                            OtherUser = OtherUser,
                            PayUsing = 1,
                            CommissionPlan = person.CommissionPlan,
                            CalculateForProject = false,
                            Type = "Simulation",
                            CommissionsOnOrderCount = matches.Count(m => m.CommissionPlan != null)
                        };

                        payments.Add(paymentItem);
                    }

                    payments.ResetBindings();
                }

                // The flat payment list becomes the data source, while PaymentsByOrderId stays
                // empty in this mode.
                gridCommissionSimulator.DataSource = payments;
                gridCommissionSimulator.RefreshDataSource();
            }
        }

        /// <summary>
        /// Supplies the two unbound order totals from PaymentsByOrderId; writes are ignored because
        /// both columns are read-only.
        /// </summary>
        private void viewCommSimulationOrders_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.IsSetData) return;

            var row = e.Row as EMOrder;
            if (row is null) return;

            if (e.Column.FieldName == "colOrdersTotalCommission")
            {
                if (row == null)
                {
                    e.Value = 0m;
                    return;
                }

                if (PaymentsByOrderId.TryGetValue(row.ID, out var payments))
                {
                    // Sums PayAmount over the order's payments, divides by 100 and rounds to two
                    // places, e.g. amounts 12,345 and 655 sum to 13,000 and show as 130.00.
                    var totalComm = payments.Sum(c => c.PayAmount);
                    e.Value = Math.Round(totalComm / 100, 2);
                }
                else
                    e.Value = 0m;

            }
            else if (e.Column.FieldName == "colOrdersTotalCommPercent")
            {
                if (row == null)
                {
                    e.Value = 0m;
                    return;
                }

                if (PaymentsByOrderId.TryGetValue(row.ID, out var payments))
                {
                    // Adds the payments' rates and divides by 100 for the p3 format, e.g. rates 5
                    // and 3 give 0.08, shown as 8.000%; the footer then averages these per-order
                    // values.
                    var percent = payments.Sum(c => c.CommissionRate);
                    e.Value = percent / 100;
                }
                else
                    e.Value = 0m;

            }
        }

        /// <summary>
        /// Trims only the displayed text of string columns; the bound value is left unchanged.
        /// </summary>
        private void viewCommSimulationOrders_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(string) && e.Value is string s)
                e.DisplayText = s.Trim();
        }

        private void viewCommSimulationPayments_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(string) && e.Value is string s)
                e.DisplayText = s.Trim();
        }

        /// <summary>
        /// Every order row reports exactly one detail relation, whether or not it has payments;
        /// MasterRowEmpty decides whether it can expand.
        /// </summary>
        private void viewCommSimulationOrders_MasterRowGetRelationCount(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        private void viewCommSimulationOrders_MasterRowGetRelationName(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            // Must equal the relation name on the grid's level node so the payments view is used
            // as the detail template.
            e.RelationName = "CommissionPayments";
        }

        private void viewCommSimulationOrders_MasterRowGetChildList(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs e)
        {
            // Returns the stored list for the order, or null when the order had no matches and so
            // no entry.
            var order = (EMOrder)viewCommSimulationOrders.GetRow(e.RowHandle);
            e.ChildList = (order != null && PaymentsByOrderId.TryGetValue(order.ID, out var payments))
            ? payments : null;
        }

        private void viewCommSimulationOrders_MasterRowEmpty(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventArgs e)
        {
            try
            {
                var order = (EMOrder)viewCommSimulationOrders.GetRow(e.RowHandle);
                // A row counts as empty when its order has no stored list or its list holds no
                // payments, e.g. an order whose matches all lacked a plan.
                e.IsEmpty = !(order != null && PaymentsByOrderId.TryGetValue(order.ID, out var pays))
                        || pays.Count <= 0;
            }
            catch { }
        }

        /// <summary>
        /// Adds or removes the four master-detail handlers together; the designer already attaches
        /// them once, so each attach must follow a detach or the handlers would be registered
        /// twice.
        /// </summary>
        private void AttachDetachMasterRowChildEvents(bool attach)
        {
            if (attach)
            {
                viewCommSimulationOrders.MasterRowGetRelationCount += viewCommSimulationOrders_MasterRowGetRelationCount;
                viewCommSimulationOrders.MasterRowGetRelationName += viewCommSimulationOrders_MasterRowGetRelationName;
                viewCommSimulationOrders.MasterRowGetChildList += viewCommSimulationOrders_MasterRowGetChildList;
                viewCommSimulationOrders.MasterRowEmpty += viewCommSimulationOrders_MasterRowEmpty;
            }
            else
            {
                viewCommSimulationOrders.MasterRowGetRelationCount -= viewCommSimulationOrders_MasterRowGetRelationCount;
                viewCommSimulationOrders.MasterRowGetRelationName -= viewCommSimulationOrders_MasterRowGetRelationName;
                viewCommSimulationOrders.MasterRowGetChildList -= viewCommSimulationOrders_MasterRowGetChildList;
                viewCommSimulationOrders.MasterRowEmpty -= viewCommSimulationOrders_MasterRowEmpty;
            }
        }

        /// <summary>
        /// Fills the breakout view's unbound columns from each payment and its order; writes and
        /// non-payment rows are ignored.
        /// </summary>
        private void viewCommSimulationBreakout_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.IsSetData) return;

            var row = e.Row as EMCommissionPayment;
            if (row is null) return;

            switch (e.Column.FieldName)
            {
                case "colBreakoutCommFor":
                    // Shows the team member's name when OtherUser is set, otherwise the name of
                    // the stakeholder cast to EMSalesperson.
                    e.Value = row.OtherUser != null ? row.OtherUser.FullName : ((EMSalesperson)row.Salesperson).Name;

                    break;
                case "colBreakoutAdjustedOrderSale":
                    // Splits the order amount evenly across the rows built for that order, e.g. a
                    // sale price of 900 with a count of 3 gives 300 per row; a count of 0 yields 0
                    // instead of dividing by zero.
                    e.Value = row.CommissionsOnOrderCount > 0 ? row.Order.OrderSalePrice / row.CommissionsOnOrderCount : 0;

                    break;
                case "colBreakoutAdjustedCommSale":
                    e.Value = row.CommissionsOnOrderCount > 0 ? row.Order.ActualCommissionableSale / row.CommissionsOnOrderCount : 0;

                    break;

                case "colBreakoutAdjustedCommCost":
                    e.Value = row.CommissionsOnOrderCount > 0 ? row.Order.CommissionableCost / row.CommissionsOnOrderCount : 0;

                    break;

                case "colBreakoutAdjustedCommProfit":
                    // The count equals the number of rows built for the order, so summing one
                    // order's rows in the footer gives back its full commissionable profit, apart
                    // from decimal rounding.
                    e.Value = row.CommissionsOnOrderCount > 0 ? row.Order.CommissionableProfit / row.CommissionsOnOrderCount : 0;

                    break;
            }
        }

        /// <summary>
        /// As in the other views, only the displayed text is trimmed.
        /// </summary>
        private void viewCommSimulationBreakout_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(string) && e.Value is string s)
                e.DisplayText = s.Trim();
        }

    }
}
