using System;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using CommissionModelSimulator = evneNix.Configuration.Commissions.CommissionModelSimulator;
using jalvoTec;
using Xunit;
using static evneNix.Tests.ScreenRunner;

namespace evneNix.Tests
{
    public class CommissionTests
    {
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
                Field<BarCheckItem>(screen, "chkGroupBySalesTeams").Checked = true;
                Invoke(screen, "rbnRun_ItemClick", screen, null);

                var orders = Field<GridView>(screen, "viewCommSimulationOrders");
                Assert.Equal(40m, orders.GetRowCellValue(0, orders.Columns["colOrdersTotalCommission"]));
            }
        }
    }
}
