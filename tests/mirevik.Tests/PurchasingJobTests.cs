using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using evneNix.Tests;
using mirevik.Project.Modules.Acks___Costing;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using Xunit;

// Purchase orders created from a project's order, received, and a vendor invoice posted against one. The
// project window's create and receiving tabs and the vendor invoice window (ctlCreateProjectPurchaseOrders,
// Receiving, VendorInvoice) read SQL Server before they reach the data layer (see the README), so these run
// the data layer's calls that they make, in their order, with the values they hand in; the vendor invoice
// window's Load and Save refusals run on the window itself.
[Collection("Screens")]
public class PurchasingJobTests : IDisposable
{
    private static readonly EMProject Project = new EMProject { ID = 7, JobNumber = "J7 " };

    public PurchasingJobTests()
    {
        BehindLogin.SignIn();
        using (var db = BehindLogin.Db())
        {
            db.Users.Add(new Users { UserId = 1, FullName = "Pat Lee ", UserName = "pat", Password = "x", UserType = "User" });
            db.SaveChanges();
        }
    }

    public void Dispose() => BehindLogin.SignOut();

    /// <summary>The order's parts as the create tab lists them: two of vendor 5, one of vendor 6, one left unticked.</summary>
    private static EMOrder Order() => new EMOrder
    {
        ID = 3,
        Items = new List<EMPart>
        {
            new EMPart { ID = 30, VendorID = 5, PartNumber = "D-1", Description = "Desk", Quantity = 4, OrderDealerPrice = 12.3456m, Commissionable = true },
            new EMPart { ID = 31, VendorID = 5, PartNumber = "C-2", InternalPartNumber = "CH-2", Quantity = 2, OrderDealerPrice = 10m, Commissionable = false },
            new EMPart { ID = 32, VendorID = 6, PartNumber = "L-3", Quantity = 1, OrderDealerPrice = 99.5m, Commissionable = true },
            new EMPart { ID = 33, VendorID = 6, PartNumber = "X-4", Quantity = 9, OrderDealerPrice = 1m },
        },
    };

    /// <summary>The create tab's Create button: the ticked parts, by phase, one PO per vendor, the salesperson's initials at the end.</summary>
    private static void Create(bool useActualCost)
    {
        using (var db = BehindLogin.Db())
            new EMVendorPurchaseOrderRepository(db).CreateProjectPurchaseOrders(Project, Order(), new HashSet<int> { 30, 31, 32 }, "Phase",
                2, true, useActualCost, "PL", "", true, "Suite 4", "Call first", null, DateTime.Today, "Truck", "Dock").GetAwaiter().GetResult();
    }

    private static List<ProjectPurchaseOrders> Saved()
    {
        using (var db = BehindLogin.Db())
            return db.ProjectPurchaseOrders.Include(p => p.PurchaseOrderItems).OrderBy(p => p.AssignedPo).ToList();
    }

    [Fact]
    public void A_purchase_order_created_from_the_order_is_saved_with_its_lines_and_received()
    {
        Create(useActualCost: false);

        List<ProjectPurchaseOrders> pos = Saved();
        ProjectPurchaseOrders po = pos.First();
        Assert.Equal(("J7-01-PL", 5, 7, 3, 2, "Truck", "Dock"), (po.AssignedPo, po.VendorId, po.ProjectId, po.ProjectOrderId, po.CompanyId, po.ShipVia, po.Attention));
        Assert.Equal(new[] { (1, "D-1", 4.0, 12.346m), (2, "CH-2", 2.0, 10m) },
            po.PurchaseOrderItems.OrderBy(i => i.LineNumber).Select(i => (i.LineNumber.Value, i.PartNumber, i.Qty, i.PriceEa)));

        // The receiving tab: the acknowledged line received in part, then the rest, and the acknowledgement marked received.
        ProjectPurchaseOrderItems desk = po.PurchaseOrderItems.Single(i => i.PartNumber == "D-1");
        using (var db = BehindLogin.Db())
        {
            db.ProjectPurchaseOrderAcknowledgements.Add(new ProjectPurchaseOrderAcknowledgements { ProjectPoacknowledgementId = 20, Poid = po.Poid });
            db.SaveChanges();
        }
        using (var db = BehindLogin.Db())
        {
            var receiving = new EMProjectPurchaseOrderRepository(db);
            receiving.AddAckQtyReceived(60, 3, 1, 20, 7, po.Poid, "A-1", desk.ProjectPoitemId);
            receiving.AddAckQtyReceived(60, 1, 1, 20, 7, po.Poid, "A-1", desk.ProjectPoitemId);
            Assert.Equal(1, receiving.UpdateReceivedDate(a => a.ProjectPoacknowledgementId == 20, DateTime.Today));
        }

        using (var db = BehindLogin.Db())
        {
            Assert.Equal(4m, db.ProjectPurchaseOrderItemsAckQtyReceived.Where(r => r.ProjectPoitemId == desk.ProjectPoitemId && r.Poid == po.Poid).Sum(r => r.ReceivedQty));
            var ack = db.ProjectPurchaseOrderAcknowledgements.Single();
            Assert.Equal((DateTime.Today, "Pat Lee"), (ack.ReceivedDate, ack.ReceivedBy));
        }
    }

    [Fact]
    public void A_vendor_invoice_posted_against_the_purchase_order_is_read_back()
    {
        Create(useActualCost: false);
        ProjectPurchaseOrders po = Saved().First();
        using (var db = BehindLogin.Db())
        {
            db.QuickBooksTransSetting.Add(new QuickBooksTransSetting { SpecialVendorBillId = 41 });
            db.SaveChanges();
        }

        EMVendorInvoice posted = Post(po, " INV-9 ");

        Assert.Equal(1, posted.InvoiceItems.Count);
        using (var db = BehindLogin.Db())
        {
            EMVendorInvoice saved = new EMVendorInvoiceRepository(db).GetVendorInvoiceAsync(posted.ID).GetAwaiter().GetResult();
            Assert.Equal(("INV-9", 49.38m, po.Poid, "SPID-42", "Desks"), (saved.InvoiceNumber, saved.Amount, saved.POID, saved.TransactionID, saved.Memo));
            Assert.Equal((4m, 12.345m), (saved.InvoiceItems.Single().Quantity, saved.InvoiceItems.Single().Price));
            Assert.Equal(49.38m, saved.AccountPostings.Single().Amount);
        }
    }

    /// <summary>The vendor invoice window's Save for a new bill: its header, the PO's desk line to invoice and its account posting.</summary>
    private static EMVendorInvoice Post(ProjectPurchaseOrders po, string number)
    {
        ProjectPurchaseOrderItems desk = po.PurchaseOrderItems.Single(i => i.PartNumber == "D-1");
        var invoice = new Poinvoices { Poid = po.Poid, UserId = 1, InvoiceNumber = number, InvDate = DateTime.Today, Amount = 49.38m, RemitTo = 5, ProjectId = 7, CreateDate = DateTime.Now, CorpDivId = 1, Memo = "Desks" };
        var lines = new List<PoinvoiceItems> { new PoinvoiceItems { Poid = po.Poid, ProjectPoitemId = desk.ProjectPoitemId, InvoiceQty = 4, CostEach = 12.345m, TotalCost = 49.38m, UserId = 1, AccountId = 80 } };
        var postings = new List<ProjectVendorInvoiceItemAccount> { new ProjectVendorInvoiceItemAccount { Amount = 49.38m, AccountId = 80 } };
        using (var db = BehindLogin.Db())
            return new EMVendorInvoiceRepository(db).CreateVendorInvoiceWithItemsAsync(invoice, lines, postings, false).GetAwaiter().GetResult();
    }

    // The totals the create tab's purchase orders carry, recomputed from their lines: each line at its
    // dealer price rounded to 3 places times its quantity; the commissionable cost sums the commissionable
    // lines, or stays 0 where the company takes commissions on actual cost.
    [Theory]
    [InlineData(false, 69.384, 49.384)]
    [InlineData(true, 69.384, 0)]
    public void A_purchase_orders_totals_are_recomputed_from_its_lines(bool useActualCost, double total, double commissionable)
    {
        Create(useActualCost);

        List<ProjectPurchaseOrders> pos = Saved();
        Assert.Equal(new[] { "J7-01-PL", "J7-02-PL" }, pos.Select(p => p.AssignedPo));
        Assert.Equal(((decimal)total, (decimal?)commissionable, (decimal?)(decimal)total), (pos[0].Total, pos[0].CommissionableCost, pos[0].Pototal2));
        Assert.Equal(99.5m, pos[1].Total);
        Assert.DoesNotContain(pos.SelectMany(p => p.PurchaseOrderItems), i => i.PartNumber == "X-4");
    }

    // The receiving tab's delete: the line's receipts go and the acknowledgement is no longer received, nor by anyone.
    [Fact]
    public void A_deleted_receipt_leaves_the_acknowledgement_unreceived()
    {
        using (var db = BehindLogin.Db())
        {
            db.ProjectPurchaseOrderAcknowledgements.Add(new ProjectPurchaseOrderAcknowledgements { ProjectPoacknowledgementId = 20, Poid = 4, ReceivedDate = DateTime.Today, ReceivedBy = "Pat Lee" });
            db.SaveChanges();
            new EMProjectPurchaseOrderRepository(db).AddAckQtyReceived(60, 2, 1, 20, 7, 4);
            new EMProjectPurchaseOrderRepository(db).AddAckQtyReceived(61, 5, 1, 20, 7, 4);
        }
        using (var db = BehindLogin.Db())
        {
            var receiving = new EMProjectPurchaseOrderRepository(db);
            receiving.DeleteAckQtyReceived(r => r.PoackItemId == 60);
            receiving.UpdateReceivedDate(a => a.ProjectPoacknowledgementId == 20, null);
        }
        using (var db = BehindLogin.Db())
        {
            Assert.Equal(new[] { 61 }, db.ProjectPurchaseOrderItemsAckQtyReceived.Select(r => r.PoackItemId));
            var ack = db.ProjectPurchaseOrderAcknowledgements.Single();
            Assert.Equal((null, null), (ack.ReceivedDate, ack.ReceivedBy));
        }
    }

    // A bill takes its number (SPID-n) from the company's transaction numbers: without their row it is refused and nothing is saved.
    [Fact]
    public void A_vendor_invoice_is_refused_without_the_transaction_numbers()
    {
        Create(useActualCost: false);

        Exception refused = Assert.Throws<Exception>(() => Post(Saved().First(), "INV-9"));

        Assert.Equal("QuickBooksTransSetting not found in database.", refused.Message);
        using (var db = BehindLogin.Db())
            Assert.Empty(db.Poinvoices);
    }

    /// <summary>The vendor invoice window built by its constructor as the costing tab opens it for the PO, kept past its read of the saved layout (SQL Server).</summary>
    private static VendorInvoice KeptPastLayoutRead(int poId)
    {
        var window = (VendorInvoice)FormatterServices.GetUninitializedObject(typeof(VendorInvoice));
        try { typeof(VendorInvoice).GetConstructor(new[] { typeof(int), typeof(int), typeof(int) }).Invoke(window, new object[] { poId, 1, 0 }); }
        catch (TargetInvocationException ex) when (ex.InnerException is SqlException) { }
        return window;
    }

    // The vendor invoice window opened for a PO made from the order, shown as the costing tab shows it: its Load
    // reads the PO with its vendor, project and order (GetPurchaseOrder), picks the vendor as the one to bill,
    // and lists the PO's lines left to invoice (GetPoItems) with what is already invoiced of each.
    [Fact]
    public void A_vendor_invoice_window_loads_its_purchase_order_with_its_vendor_and_project()
    {
        Create(useActualCost: false);
        ProjectPurchaseOrders po = Saved().First();
        using (var db = BehindLogin.Db())
        {
            db.AddRange(new Companies { CompanyId = 5, CompanyName = "Maker", DefaultTerms = "Net 30", ZipCodeId = 1 },
                new ZipCodes { ZipCodeId = 1, ZipCode = "10001", City = "New York", State = "NY" },
                new Companies { CompanyId = 2, CompanyName = "Acme", ZipCodeId = 1 },
                new Projects { ProjectId = 7, ProjectName = "Lobby", CompanyId = 2, CorporateDivisionId = 1 },
                new ProjectOrderEntry { ProjectOrderId = 3, ProjectId = 7, Name = "Desks" },
                new PoinvoiceItems { Poid = po.Poid, ProjectPoitemId = po.PurchaseOrderItems.Single(i => i.PartNumber == "D-1").ProjectPoitemId, InvoiceQty = 1, CostEach = 12.346m });
            db.SaveChanges();
        }
        using (var host = new Form())
        {
            VendorInvoice window = KeptPastLayoutRead(po.Poid);
            host.Controls.Add(window);
            ScreenRunner.Run(host.Show);

            EMVendorPurchaseOrder read = ScreenRunner.Field<EMVendorPurchaseOrder>(window, "PurchaseOrder");
            Assert.Equal((po.Poid, "J7-01-PL", 5, 7, "Lobby", 3), (read.ID, read.Number, read.Vendor.ID, read.Project.ID, read.Project.ProjectName, read.Order.ID));
            Assert.Equal(5, ((EMCompany)ScreenRunner.Field<DevExpress.XtraEditors.LookUpEdit>(window, "cboVendor").EditValue).ID);
            var lines = ScreenRunner.Field<DevExpress.XtraGrid.Views.Grid.GridView>(window, "viewVendorInvoicePOItems");
            Assert.Equal(new[] { ("D-1", 4m, 1m), ("C-2", 2m, 0m) }, Enumerable.Range(0, lines.DataRowCount)
                .Select(r => (EMVendorPurchaseOrderItem)lines.GetRow(r)).Select(i => (i.PartNumber, i.Quantity, i.InvoicedQty)));
        }
    }

    // The vendor invoice window's Save refuses a bill whose amounts do not fit, with the program's message and
    // nothing saved: a credit of a positive amount, an invoice of a negative one, and an invoice whose amount
    // and tax (the balance recomputed as the amount field is left) are not all applied to accounts. The window
    // is built by its constructor as the costing tab opens it for the PO, kept past its read of the saved
    // layout (SQL Server), in a window of its own.
    [Theory]
    [InlineData(10, 0, true, "Invalid Amount for Credit: You can not have a positive amount on a credit.")]
    [InlineData(-10, 0, false, "Invalid Amount for Invoice: You can not have a negative amount on an invoice.")]
    [InlineData(100, 5, false, "Invalid Amounts: The Invoice Amount of:\n$105\nDoes not match the Applied Amount of:\n$0.")]
    public void A_vendor_invoice_whose_amounts_do_not_fit_is_refused(double amount, double tax, bool credit, string refusal)
    {
        using (var host = new Form())
        {
            VendorInvoice window = KeptPastLayoutRead(4);
            host.Controls.Add(window);
            ScreenRunner.Field<DevExpress.XtraEditors.ToggleSwitch>(window, "tglIsCredit").IsOn = credit;
            ScreenRunner.Field<DevExpress.XtraEditors.SpinEdit>(window, "txtAmount").Value = (decimal)amount;
            ScreenRunner.Field<DevExpress.XtraEditors.SpinEdit>(window, "txtTax").Value = (decimal)tax;
            ScreenRunner.Invoke(window, "txtAmount_Leave", window, EventArgs.Empty);

            ScreenRunner.Invoke(window, "btnSave_Click", window, EventArgs.Empty);

            Assert.StartsWith(refusal, ScreenRunner.Messages.Single());
            Assert.True(ScreenRunner.Field<DevExpress.XtraEditors.SimpleButton>(window, "btnSave").Enabled);
        }
        using (var db = BehindLogin.Db())
            Assert.Empty(db.Poinvoices);
    }
}
