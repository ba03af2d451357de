using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using evneNix.Tests;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using mirevik;
using Xunit;

/// <summary>
/// The state the login leaves: the session's user started with its id and name, the data layer's
/// signed-in user (division 1) and Functions.UserID; every data context the screens make opens a
/// fresh EF Core in-memory database.
/// </summary>
internal static class BehindLogin
{
    public static void SignIn()
    {
        string database = Guid.NewGuid().ToString();
        Globals.ConfigureDatabase = options => options.UseInMemoryDatabase(database)
            .ConfigureWarnings(w => w.Ignore(InMemoryEventId.TransactionIgnoredWarning));
        Globals.ConnectionString = "Server=localhost,1;Database=none;Connect Timeout=1";
        Functions.ADONet = Globals.ConnectionString;
        // The settings the login would load (Initialize reads the rights from SQL Server).
        var user = new em7User();
        typeof(em7User).GetField("_userID", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(user, 1);
        typeof(em7User).GetField("_fullName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(user, "Pat Lee");
        em7User.StartSession(user);
        Functions.UserID = 1;
        var division = new EMCorporateDivision { ID = 1, Name = "Main", Active = true };
        Globals.LoggedInUser = new EMUser { ID = 1, FullName = "Pat Lee", DefaultDivision = division, CorporateDivisions = new[] { division } };
    }

    public static EMDataContext Db() => new EMDataContext();

    public static void SignOut() => Globals.ConfigureDatabase = null;
}

// The change history windows of a project's orders (ctlOrderChangeHistory, from the order entry) and
// purchase orders (ctlPOChangeHistory, from the purchase orders screen): the data layer records each
// change as it saves, the windows list every order with its changes and its parts with theirs.
[Collection("Screens")]
public class OrderHistoryTests : IDisposable
{
    public OrderHistoryTests()
    {
        BehindLogin.SignIn();
        using (var db = BehindLogin.Db())
        {
            db.Projects.Add(new Projects { ProjectId = 9, ProjectName = "Office" });
            db.Users.Add(new Users { UserId = 1, FullName = "Pat Lee", UserName = "pat", Password = "x", UserType = "User" });
            db.SaveChanges();
        }
    }

    public void Dispose() => BehindLogin.SignOut();

    /// <summary>Saves each change as a screen would, in its own context.</summary>
    private static void Save(Action<EMDataContext> change)
    {
        using (var db = BehindLogin.Db()) { change(db); db.SaveChanges(); }
    }

    private static (int Changes, IList<T> Parts) Shown<T>(object screen, string load, string view, string changes, string partsGrid)
    {
        ScreenRunner.Invoke(screen, load, screen, EventArgs.Empty);
        Assert.Empty(ScreenRunner.Messages);
        var orders = ScreenRunner.Field<GridView>(screen, view);
        return ((int)orders.GetRowCellValue(0, ScreenRunner.Field<GridColumn>(screen, changes)),
            ((IEnumerable<T>)ScreenRunner.Field<GridControl>(screen, partsGrid).DataSource).ToList());
    }

    [Fact]
    public void Order_history_shows_the_orders_changes_and_its_parts_with_theirs()
    {
        Save(db => db.ProjectOrderEntry.Add(new ProjectOrderEntry { ProjectOrderId = 3, ProjectId = 9, Name = "Desks" }));
        Save(db => db.ProjectOrderItems.AddRange(
            new ProjectOrderItems { ProjectOrderLineItemId = 30, ProjectOrderId = 3, ProjectId = 9, PartNumber = "D-1", Qty = 2 },
            new ProjectOrderItems { ProjectOrderLineItemId = 31, ProjectOrderId = 3, ProjectId = 9, PartNumber = "C-2", Qty = 1 }));
        Save(db => { db.ProjectOrderItems.Find(30).Qty = 5; db.ProjectOrderItems.Remove(db.ProjectOrderItems.Find(31)); });

        using (var screen = new ctlOrderChangeHistory(9, null, null))
        {
            var (changes, parts) = Shown<EMOrderItem>(screen, "ctlOrderChangeHistory_Load", "viewOrderHistory", "colOrderHistoryChanges", "gridOrderItemHistory");

            Assert.Equal(5, changes);  // created, two lines added, one changed, one deleted
            Assert.Equal(new[] { ("C-2", true, "Deleted"), ("D-1", false, "Modified") },
                parts.OrderBy(p => p.PartNumber).Select(p => (p.PartNumber, p.Deleted, p.History[0].ChangeType)));
            var qty = parts.Single(p => p.ID == 30).History[0];
            Assert.Equal(("Qty", "Pat Lee"), (qty.ColumnCaption, qty.ChangedBy));
        }
    }

    [Fact]
    public void Purchase_order_history_shows_the_purchase_orders_changes_and_its_lines_with_theirs()
    {
        Save(db => db.Companies.Add(new Companies { CompanyId = 7, CompanyName = "Maker" }));
        Save(db => db.ProjectPurchaseOrders.Add(new ProjectPurchaseOrders { Poid = 4, ProjectId = 9, VendorId = 7, AssignedPo = "PO-4", CreateDate = DateTime.Today }));
        Save(db => db.ProjectPurchaseOrderItems.AddRange(
            new ProjectPurchaseOrderItems { ProjectPoitemId = 40, Poid = 4, PartNumber = "D-1", Qty = 2 },
            new ProjectPurchaseOrderItems { ProjectPoitemId = 41, Poid = 4, PartNumber = "C-2", Qty = 1 }));
        Save(db => { db.ProjectPurchaseOrderItems.Single(i => i.ProjectPoitemId == 40).Qty = 5; db.ProjectPurchaseOrderItems.Remove(db.ProjectPurchaseOrderItems.Single(i => i.ProjectPoitemId == 41)); });

        using (var screen = new ctlPOChangeHistory(9, null, null, null))
        {
            var (changes, lines) = Shown<EMVendorPurchaseOrderItem>(screen, "ctlPOChangeHistory_Load", "viewPOHistory", "colPOHistoryChanges", "gridPurchaseOrderItemHistory");

            Assert.Equal(5, changes);
            Assert.Equal(new[] { ("C-2", true, "Deleted"), ("D-1", false, "Modified") },
                lines.OrderBy(p => p.PartNumber).Select(p => (p.PartNumber, p.Deleted, p.History[0].ChangeType)));
        }
    }
}
