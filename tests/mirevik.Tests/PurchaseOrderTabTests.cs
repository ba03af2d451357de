using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using evneNix.Tests;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using mirevik;
using mirevik.Tests;
using Xunit;

// A project's Create Purchase Orders tab (ctlCreateProjectPurchaseOrders) and its purchase order list, on the
// project window the main window opens behind the login.
[Collection("Screens")]
public class PurchaseOrderTabTests : IDisposable
{
    private readonly Main _main;
    private readonly ProjectMainForm _window;

    public PurchaseOrderTabTests()
    {
        _main = MainWindow.Open();
        DateTime today = DateTime.Today;
        using (var db = new EMDataContext())
        {
            db.AddRange(new jalvoTec.CorporateDivision { CorporateDivisionId = 1, Name = "Main" },
                        new Users { UserId = 1, FullName = "Test User" },
                        new ZipCodes { ZipCodeId = 1, ZipCode = "10001", City = "New York", State = "NY" },
                        new Companies { CompanyId = 2, CompanyName = "Acme", LocationName = "", Address = "1 Main St", Address2 = "", ZipCodeId = 1, CorporateDivisionId = 1 },
                        new Companies { CompanyId = 5, CompanyName = "Deskco", ZipCodeId = 1 },
                        new Companies { CompanyId = 6, CompanyName = "Lampco", ZipCodeId = 1 },
                        new CompanyContacts { CompanyId = 5, Name = "Dana Fox", WorkPhone = "555-0100", DefaultContact = "Y" },
                        new Projects { ProjectId = 7, ProjectName = "Lobby", JobNumber = "J7", CompanyId = 2, CorporateDivisionId = 1 },
                        new ProjectSalesPeople { ProjectSalesPeopleId = 1, ProjectId = 7, SalesCredit = 1 },
                        new ProjectContacts { ProjectContactId = 1, ProjectId = 7, ContactId = 3 },
                        new ProjectOptions { ProjectOptionId = 11, ProjectId = 7, OptionName = "Base", UserId = 1, CreateDate = today },
                        new ProjectPhases { ProjectPhaseId = 12, ProjectId = 7, ProjectOptionId = 11, PhaseName = "Floor 1", UserId = 1, CreateDate = today },
                        new ProjectBom { ProjectBomid = 13, ProjectId = 7, ProjectOptionId = 11, ProjectPhaseId = 12, Bomname = "Desks", UserId = 1, CreateDate = today },
                        new Parts { PartId = 20, PartNumber = "P20", UserId = 1, CreateDate = today },
                        new ProjectQuotes { ProjectQuoteId = 5, ProjectId = 7, QuoteName = "Base quote", UserId = 1, CreateDate = today },
                        new ProjectQuotes { ProjectQuoteId = 6, ProjectId = 7, QuoteName = "Lamps quote", UserId = 1, CreateDate = today },
                        // Two quoted orders; the first is the one picked, with its ship date, ship-via, ship-to and a sale.
                        new ProjectOrderEntry { ProjectOrderId = 3, ProjectId = 7, Name = "Desks", CompanyId = 2, ProjectQuoteId = 5, RequestedShip = today.AddDays(9), ShipVia = "Truck ", ShipTo = 2, ShipToAttention = "Dock " },
                        new ProjectOrderEntry { ProjectOrderId = 4, ProjectId = 7, Name = "Lamps", CompanyId = 2, ProjectQuoteId = 6, ShipVia = "" },
                        new ProjectOrderItems { ProjectOrderLineItemId = 1, ProjectId = 7, ProjectOrderId = 3, LineTotal = 900m });
            // The quote's BOM lines: two of vendor 5, two of vendor 6, each with its own quantity and cost.
            foreach (var (id, number, vendor, qty, cost) in new[] { (30, "D-1", 5, 2, 10.5m), (31, "C-2", 5, 3, 7.25m), (32, "L-3", 6, 4, 19.99m), (33, "X-4", 6, 5, 1m) })
                db.AddRange(new ProjectBomitems { BomitemId = id, ProjectOptionId = 11, ProjectPhaseId = 12, ProjectBomid = 13, PartId = 20, CompanyId = vendor, PartNumber = number, Description = number, Qty2 = qty, CostEach = cost },
                            new ProjectQuoteBomitems { ProjectQuoteBomitemId = id, ProjectQuoteId = 5, ProjectOptionId = 11, ProjectPhaseId = 12, ProjectBomid = 13, BomitemId = id });
            db.SaveChanges();
        }
        ScreenRunner.Run(() => subs.OpenProjectSubWindow(7));
        _window = _main.MdiChildren.OfType<ProjectMainForm>().Single();
    }

    public void Dispose() => MainWindow.Dispose(_main);

    // The tab as the window's "Create Purchase Orders" opens it: its constructor ends by reading the user's saved
    // layout from SQL Server (not here), so it is built by that constructor, kept past that last step, and placed
    // as the window places it. Its Load lists the quoted orders; the user picks one and its BOM items are listed,
    // then ticks three of them and clicks Create. Create first runs a SQL Server procedure (AddNewPartsToQuoteByProject,
    // not here), so the tab stops there, and the data-layer call it makes next runs with the tab's order and ticks.
    [Fact]
    public void Create_makes_one_purchase_order_per_vendor_from_the_picked_orders_items()
    {
        Assert.Throws<SqlException>(() => ScreenRunner.Invoke(_window, "accPurchaseOrdersJIT_Click", _window, EventArgs.Empty));
        var tab = (ctlCreateProjectPurchaseOrders)FormatterServices.GetUninitializedObject(typeof(ctlCreateProjectPurchaseOrders));
        var layoutRead = Assert.Throws<TargetInvocationException>(() => typeof(ctlCreateProjectPurchaseOrders).GetConstructors().Single().Invoke(tab, new object[] { _window.ThisProject }));
        Assert.IsType<SqlException>(layoutRead.InnerException);
        ScreenRunner.Run(() => _window.CreateNewTab(tab, "Create Purchase Orders", "qtCr8PO"));

        var orders = ScreenRunner.Field<LookUpEdit>(tab, "cboOrder");
        ScreenRunner.Run(() => orders.EditValue = ((IEnumerable<object>)orders.Properties.DataSource).Cast<EMOrder>().Single(o => o.Name == "Desks"));

        Assert.Empty(ScreenRunner.Messages);
        var items = ScreenRunner.Field<GridView>(tab, "viewCreateProjectPOs");
        Assert.Equal(new[] { "D-1", "C-2", "L-3", "X-4" }, Enumerable.Range(0, items.RowCount).Select(h => ((EMPart)items.GetRow(h)).PartNumber));
        items.ClearSelection();
        foreach (int part in new[] { 30, 31, 32 }) items.SelectRow(items.LocateByValue("ID", part));

        Assert.Throws<SqlException>(() => ScreenRunner.Invoke(tab, "btnCreatePOs_Click", null, EventArgs.Empty));
        HashSet<int> ticked = items.GetSelectedRows().Select(h => ((EMPart)items.GetRow(h)).ID).ToHashSet();
        using (var db = new EMDataContext())
            new EMVendorPurchaseOrderRepository(db).CreateProjectPurchaseOrders(_window.ThisProject, (EMOrder)orders.EditValue, ticked, "Phase",
                ((EMCompany)ScreenRunner.Field<LookUpEdit>(tab, "cboShipTo").EditValue).ID, ScreenRunner.Field<CheckEdit>(tab, "chkForceOnePerVendor").Checked, false,
                "", "", true, "", "", ScreenRunner.Field<DateEdit>(tab, "dtRequestedShipDate").DateTime, DateTime.Today,
                ScreenRunner.Field<ComboBoxEdit>(tab, "cboShipVia").Text, ScreenRunner.Field<TextEdit>(tab, "txtShipAttn").Text).GetAwaiter().GetResult();

        // One PO per vendor for the picked order, shipped as the order says, with the ticked parts at their BOM
        // quantity and cost, and the lines' sum as its total.
        using (var db = new EMDataContext())
            Assert.Equal(new[] { (5, 3, 2, "Truck", "Dock", DateTime.Today.AddDays(9), "D-1 2@10.5 C-2 3@7.25", 42.75m), (6, 3, 2, "Truck", "Dock", DateTime.Today.AddDays(9), "L-3 4@19.99", 79.96m) },
                db.ProjectPurchaseOrders.OrderBy(p => p.VendorId).ToList().Select(p => (p.VendorId, p.ProjectOrderId ?? 0, p.CompanyId ?? 0, p.ShipVia, p.Attention, p.RequestedShipDate ?? default,
                    string.Join(" ", db.ProjectPurchaseOrderItems.Where(i => i.Poid == p.Poid).OrderBy(i => i.LineNumber).ToList().Select(i => FormattableString.Invariant($"{i.PartNumber} {i.Qty}@{i.PriceEa}"))), p.Total)));
    }

    // The window's "Purchase Orders" tab (ctlPurchaseOrders) lists the project's POs, read by GetForPurchaseOrderGridAsync,
    // each with its vendor's lead contact (none for a vendor without contacts). Its Load ends by reading the user's saved
    // layout from SQL Server (not here), after the list is shown.
    [Fact]
    public void The_purchase_orders_tab_lists_the_POs_with_their_vendors_lead_contact()
    {
        using (var db = new EMDataContext())
        {
            db.AddRange(new ProjectPurchaseOrders { Poid = 40, ProjectId = 7, ProjectOrderId = 3, VendorId = 5, AssignedPo = "J7-01", CreateDate = DateTime.Today },
                        new ProjectPurchaseOrders { Poid = 41, ProjectId = 7, ProjectOrderId = 3, VendorId = 6, AssignedPo = "J7-02", CreateDate = DateTime.Today });
            db.SaveChanges();
        }

        Assert.Throws<SqlException>(() => ScreenRunner.Invoke(_window, "accPurchaseOrders_Click", _window, EventArgs.Empty));

        Assert.Empty(ScreenRunner.Messages);
        var tab = ScreenRunner.Field<TabbedView>(_window, "TabbedView1").Documents.Cast<BaseDocument>().Select(d => d.Control).OfType<ctlPurchaseOrders>().Single();
        var list = ScreenRunner.Field<GridView>(tab, "viewPurchaseOrders");
        Assert.Equal(new[] { ("J7-02", "Lampco", "", ""), ("J7-01", "Deskco", "Dana Fox", "555-0100") },
            Enumerable.Range(0, list.RowCount).Select(h => (EMVendorPurchaseOrder)list.GetRow(h)).Select(p => (p.Number, p.VendorName, p.VendorLeadName, p.VendorLeadPhone)));
    }
}
