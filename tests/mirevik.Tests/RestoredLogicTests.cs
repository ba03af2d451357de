using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using evneNix.Tests;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using mirevik;
using mirevik.Installation;
using Xunit;

// Screens of the main program behind the login, on an EF Core in-memory database that every
// EMDataContext they make opens; signed in as user 1 of division 1.
[Collection("Screens")]
public class RestoredLogicTests : IDisposable
{
    public RestoredLogicTests()
    {
        string name = Guid.NewGuid().ToString();
        Globals.ConfigureDatabase = options => options.UseInMemoryDatabase(name)
            .ConfigureWarnings(w => w.Ignore(InMemoryEventId.TransactionIgnoredWarning));
        Globals.ConnectionString = "in-memory";
        var division = new EMCorporateDivision { ID = 1, Name = "Main", Active = true };
        Globals.LoggedInUser = new EMUser { ID = 1, DefaultDivision = division, CorporateDivisions = new[] { division } };
        em7User.StartSession(new em7User());
    }

    public void Dispose() => Globals.ConfigureDatabase = null;

    private static EMDataContext Context() => new EMDataContext(Globals.ConnectionString, 1);

    private static void Add(params object[] rows)
    {
        using (var context = Context())
        {
            context.AddRange(rows);
            context.SaveChanges();
        }
    }

    [Fact]
    public void Resources_dropped_on_an_installation_become_its_installers_and_trucks()
    {
        Add(new GlobalSettings { CustomerId = "1", FiscalMonthStart = "January", CreateTimesheetsFromCalendar = 1 },
            new Employees { EmployeeId = 4, Installer = "Pat Lee" },
            new EmployeePaySchedules { EmployeeId = 4, RegularPaySchedule = "Regular", OvertimePaySchedule = "" });
        var install = new EMProjectInstallationSchedule
        {
            ID = 30,
            Installers = new List<EMProjectInstaller> { new EMProjectInstaller { ID = 1, InstallationId = 30, Installer = "Sam Roe" } },
            SubContractors = new List<EMSubcontractor>(),
            InstallTrucks = new List<EMInstallTruck>(),
            PlannerResources = new List<EMPlannerResourceAssignment>()
        };
        EMPlannerResourceAssignment Assign(EMPlannerResource.PlannerResourceType type, int id, string name) => new EMPlannerResourceAssignment
        {
            ResourceType = type, ResourceID = id, ResourceTableID = id, Name = name, InstallationID = 30,
            StartDate = new DateTime(2024, 5, 6, 8, 0, 0), EndDate = new DateTime(2024, 5, 6, 16, 0, 0)
        };
        var dropped = new List<EMPlannerResourceAssignment>
        {
            Assign(EMPlannerResource.PlannerResourceType.Installer, 7, "Pat Lee"),
            Assign(EMPlannerResource.PlannerResourceType.Installer, 8, "Kim Day"),
            Assign(EMPlannerResource.PlannerResourceType.Installer, 9, "Sam Roe "),
            Assign(EMPlannerResource.PlannerResourceType.Truck, 12, "Truck 12")
        };

        ctlResourcePlanner planner = null;
        ScreenRunner.Run(() => planner = new ctlResourcePlanner());
        using (planner)
        {
            ScreenRunner.Run(async () => await planner.CreateInstallItemsFromNewPlannerAssignments(dropped, install));

            // An installer already on the installation is skipped; an installer with no pay
            // schedule is saved without one, and the user is told.
            Assert.Equal(new[] { "Missing Pay Schedules: Your database is set to allow creating Timesheets from the Installation Calendar, but 1 installers did not have default pay schedules.\nPlease ensure you update the relevant installation items with the correct pay schedules before creating timesheets from the Calendar." },
                ScreenRunner.Messages.Select(m => m.Replace("\r\n", "\n")));
            using (var context = Context())
            {
                var installers = context.ProjectInstallationInstallers.OrderBy(i => i.Installer).ToList();
                Assert.Equal(new[] { ("Kim Day", 30, (int?)0, (string)null, (int?)8), ("Pat Lee", 30, 4, "Regular", 7) },
                    installers.Select(i => (i.Installer, i.ProjectInstallationId, i.EmployeeId, i.PaySchedule, i.DropDownListId)));
                Assert.Null(installers[1].OvertimePaySchedule);
                Assert.Equal(new[] { (30, 12) }, context.ProjectInstallationTrucks.Select(t => new { t.InstallationId, t.TruckId }).AsEnumerable().Select(t => (t.InstallationId, t.TruckId)));
            }
            Assert.Equal(new[] { "Sam Roe", "Pat Lee", "Kim Day" }, install.Installers.Select(i => i.Installer));
            Assert.Equal(new[] { "Pat Lee", "Kim Day", "Truck 12" }, install.PlannerResources.Select(r => r.Name));
        }
    }

    [Fact]
    public void A_purchase_orders_QB_mapping_edit_is_saved_and_one_that_cannot_be_saved_is_undone()
    {
        Add(new ProjectPurchaseOrders { Poid = 1, ProjectId = 3, AssignedPo = "1001", EligibleForApaccountMapping = 0, CreateDate = DateTime.Now });
        var saved = new EMVendorPurchaseOrder { ID = 1, ProjectID = 3, Number = "1001" };
        var missing = new EMVendorPurchaseOrder { ID = 2, ProjectID = 3, Number = "1002" };

        ctlPurchaseOrders screen = null;
        ScreenRunner.Run(() => screen = new ctlPurchaseOrders(new EMProject { ID = 3, CorporateDivision = Globals.LoggedInUser.DefaultDivision }));
        using (screen)
        {
            var grid = ScreenRunner.Field<DevExpress.XtraGrid.GridControl>(screen, "gridViewPurchaseOrders");
            var view = ScreenRunner.Field<GridView>(screen, "viewPurchaseOrders");
            var column = ScreenRunner.Field<DevExpress.XtraGrid.Columns.GridColumn>(screen, "colPOsQBMapping");
            grid.DataSource = new BindingList<EMVendorPurchaseOrder> { saved, missing };
            view.FocusedColumn = column;

            // The grid writes the ticked value into the row, then raises the change.
            saved.QBMapping = true;
            ScreenRunner.Invoke(screen, "viewPurchaseOrders_CellValueChanged", view, new CellValueChangedEventArgs(0, column, true, false));
            Assert.Empty(ScreenRunner.Messages);
            using (var context = Context())
            {
                Assert.Equal((short?)1, context.ProjectPurchaseOrders.Single(p => p.Poid == 1).EligibleForApaccountMapping);
                // The save is logged in the PO change history, after the PO's own creation.
                Assert.Equal(new[] { ("Created", (string)null), ("Modified", "QB Mapping") },
                    context.ProjectPurchaseOrderHistory.Where(h => h.Poid == 1).OrderBy(h => h.ProjectPurchaseOrderHistoryId).AsEnumerable().Select(h => (h.ChangeType, h.ColumnCaption)));
            }

            missing.QBMapping = true;
            ScreenRunner.Invoke(screen, "viewPurchaseOrders_CellValueChanged", view, new CellValueChangedEventArgs(1, column, true, false));
            Assert.False(missing.QBMapping);
            Assert.Equal(new[] { "Error: Could not save the edit.\n\nEMVendorPurchaseOrderRepository - UpdatePOTotalsAsync: Purchase Order ID 2 was not found." },
                ScreenRunner.Messages.Select(m => m.Replace("\r\n", "\n")));
        }
    }

    [Fact]
    public void The_product_import_reads_its_divisions_CAT_codes_with_their_vendors()
    {
        Add(new Mfgcodes { MfgcodeId = 1, Mfgcode = " ABC ", CorporateDivisionId = 1, CompanyId = 40, PartsCategory = "Seating", ProductType = "Chairs", Uom = "EA", Mfgdiscount = 0.4, HideOpts = 1, CreateDate = DateTime.Now },
            new Mfgcodes { MfgcodeId = 2, Mfgcode = "XYZ", CorporateDivisionId = 2, CompanyId = 40, CreateDate = DateTime.Now });
        MethodInfo lookup = typeof(ctlImportProductFiles).GetMethod("GetCorpMfgCodesInfoAsync", BindingFlags.NonPublic | BindingFlags.Static);

        List<EMMFGCodeInfo> codes;
        using (var context = Context())
            codes = ((Task<List<EMMFGCodeInfo>>)lookup.Invoke(null, new object[] { context, 1, new Dictionary<int, string> { [40] = "Acme Seating" } })).Result;

        // Only the division's codes, trimmed, each with its vendor's name and settings.
        var code = Assert.Single(codes);
        Assert.Equal(("ABC", 40, "Acme Seating", "Seating", "Chairs", "EA", 0.4, true),
            (code.MFGCode, code.VendorID.Value, code.VendorName, code.PartsCategory, code.ProductType, code.UOM, code.MFGDiscount.Value, code.HideOptions));
    }
}
