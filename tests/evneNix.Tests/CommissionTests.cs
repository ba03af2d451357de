/*
 * Exercises the commission plans screen and the commission model simulator against a seeded
 * TestDatabase, calling their private handlers through Invoke and reading their grids through
 * Field. The band test feeds one row through the grid's validation handler twice, first with its
 * low above its high and then corrected, and checks both the database and the grid. The simulator
 * tests seed one completed order for Bob with 1000 commissionable sold at a commissionable cost of
 * 600, run the simulation, and read the resulting grid cells.
 */
using System;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using CommissionModelSimulator = evneNix.Configuration.Commissions.CommissionModelSimulator;
using CommissionPlansScreen = evneNix.Configuration.Commissions.CommissionPlans;
using DevExpress.XtraGrid.Views.Base;
using jalvoTec.BusinessObjects;
using jalvoTec;
using Xunit;
using static evneNix.Tests.ScreenRunner;

namespace evneNix.Tests
{
    public class CommissionTests
    {
        [Fact]
        public void A_band_added_to_a_plan_on_the_commission_plans_screen_is_saved_once_its_low_is_not_above_its_high()
        {
            using (var db = new TestDatabase())
            using (var screen = new CommissionPlansScreen())
            {
                db.Add(new CommissionPlans { CommissionPlanId = 1, CommissionPlanName = "Standard", Profit = "Profit" });
                // LoadAsync is invoked as an event handler, with the screen as the sender.
                Invoke(screen, "LoadAsync", screen, EventArgs.Empty);

                // A new band typed with its low above its high is refused, then saved once corrected.
                var bands = Field<GridView>(screen, "viewCommPlanDetailConfig");
                var band = new EMCommissionPlanLineItem { CommissionPlanId = 1, MarginLow = 50, MarginHigh = 30, CommissionPercent = 10 };
                // Adds the band to the screen's commissionDetails list so that it is row 0 when
                // validated.
                Field<System.ComponentModel.BindingList<EMCommissionPlanLineItem>>(screen, "commissionDetails").Add(band);
                // Valid starts true, so the assertion below passes only if the handler clears it.
                var refused = new ValidateRowEventArgs(0, band) { Valid = true };
                Invoke(screen, "viewCommPlanDetailConfig_ValidateRow", bands, refused);
                Assert.False(refused.Valid);
                (band.MarginLow, band.MarginHigh) = (30, 50);
                // Fresh arguments with the default Valid; this pass saves the corrected band.
                Invoke(screen, "viewCommPlanDetailConfig_ValidateRow", bands, new ValidateRowEventArgs(0, band));

                // MarginLow and MarginHigh are stored as ProfLow and ProfHigh. The query projects
                // to an anonymous type first because tuple literals are not allowed in expression
                // trees, and the tuple is built after AsEnumerable.
                using (var context = db.Context())
                    Assert.Equal((30.0, 50.0, 10.0), context.CommissionPlanDetails.Select(d => new { d.ProfLow, d.ProfHigh, d.CommissionPercent }).AsEnumerable().Select(d => (d.ProfLow, d.ProfHigh, d.CommissionPercent)).Single());
                // The refused pass must not leave an extra row behind.
                Assert.Equal(1, bands.RowCount);
            }
        }

        [Fact]
        public void The_simulator_computes_a_salespersons_commission_from_the_plan_band_of_an_orders_margin()
        {
            using (var db = new TestDatabase())
            using (var screen = new CommissionModelSimulator())
            {
                // Bob's plan pays 10% on margins of 30-50%; his order sold 1000 commissionable at a cost of 600 (40%).
                db.Add(new DropDownLists { DropDownListId = 1, DropDownListText = "Salespeople" },
                       new DropDownListItems { DropDownListItemId = 1, DropDownListId = 1, DropDownListItemText = "Bob" },
                       new CommissionPlans { CommissionPlanId = 1, CommissionPlanName = "Standard" },
                       new CommissionPlanDetails { CommissionPlanId = 1, ProfLow = 0, ProfHigh = 29.99, CommissionPercent = 5 },
                       new CommissionPlanDetails { CommissionPlanId = 1, ProfLow = 30, ProfHigh = 50, CommissionPercent = 10 },
                       new CommissionPlanSalespeopleJoin { CommissionPlanId = 1, Salesperson = "Bob" },
                       new Projects { ProjectId = 1, ProjectName = "Lobby" },
                       new ProjectSalesPeople { ProjectId = 1, Salesperson = "Bob", SalesCredit = 1 },
                       new ProjectOrderEntry { ProjectOrderId = 1, ProjectId = 1, Name = "Chairs", OrderComplete = 1, CompletedOn = DateTime.Today.AddDays(-10) },
                       new ProjectOrderItems { ProjectId = 1, ProjectOrderId = 1, Commissionable = 1000, LineTotal = 1000 },
                       new ProjectPurchaseOrders { Poid = 1, ProjectId = 1, ProjectOrderId = 1, CommissionableCost = 600 });

                Invoke(screen, "CommissionModelSimulator_Load", screen, EventArgs.Empty);
                // The run is made with grouping by sales teams switched on, although no team rows
                // are seeded.
                Field<BarCheckItem>(screen, "chkGroupBySalesTeams").Checked = true;
                Invoke(screen, "rbnRun_ItemClick", screen, null);

                var orders = Field<GridView>(screen, "viewCommSimulationOrders");
                // Traced: profit is 1000 - 600 = 400 and margin is 400 / 1000 = 40%, which falls
                // in the 30-50 band at 10%, so the commission is 10% of 400 = 40. The 0-29.99 band
                // would have given 20.
                Assert.Equal(40m, orders.GetRowCellValue(0, orders.Columns["colOrdersTotalCommission"]));
            }
        }

        [Fact]
        public void The_simulators_breakout_gives_the_only_paid_person_the_whole_orders_profit_when_a_team_member_has_no_plan()
        {
            using (var db = new TestDatabase())
            using (var screen = new CommissionModelSimulator())
            {
                // Bob's order made 400 of commissionable profit; Jane is on Bob's team with no plan of her own.
                db.Add(new DropDownLists { DropDownListId = 1, DropDownListText = "Salespeople" },
                       new DropDownListItems { DropDownListItemId = 1, DropDownListId = 1, DropDownListItemText = "Bob" },
                       new CommissionPlans { CommissionPlanId = 1, CommissionPlanName = "Standard" },
                       new CommissionPlanDetails { CommissionPlanId = 1, ProfLow = 0, ProfHigh = 100, CommissionPercent = 10 },
                       new CommissionPlanSalespeopleJoin { CommissionPlanId = 1, Salesperson = "Bob" },
                       new SalesTeams { Salesperson = "Bob", TeamMemberName = "Jane Doe", UserId = 2 },
                       new Projects { ProjectId = 1, ProjectName = "Lobby" },
                       new ProjectSalesPeople { ProjectId = 1, Salesperson = "Bob", SalesCredit = 1 },
                       new ProjectOrderEntry { ProjectOrderId = 1, ProjectId = 1, Name = "Chairs", OrderComplete = 1, CompletedOn = DateTime.Today.AddDays(-10) },
                       new ProjectOrderItems { ProjectId = 1, ProjectOrderId = 1, Commissionable = 1000, LineTotal = 1000 },
                       new ProjectPurchaseOrders { Poid = 1, ProjectId = 1, ProjectOrderId = 1, CommissionableCost = 600 });

                Invoke(screen, "CommissionModelSimulator_Load", screen, EventArgs.Empty);
                Invoke(screen, "rbnRun_ItemClick", screen, null);

                var breakout = Field<GridView>(screen, "viewCommSimulationBreakout");
                // Jane has no plan, so the breakout holds one row, Bob's, rather than splitting
                // the order between the two of them.
                Assert.Equal(1, breakout.RowCount);
                // Bob's adjusted commissionable profit is the whole 1000 - 600 = 400, with none of
                // it shared with Jane.
                Assert.Equal(400m, breakout.GetRowCellValue(0, breakout.Columns["colBreakoutAdjustedCommProfit"]));
            }
        }
    }
}
