/*
 * Each test gets its own in-memory database named by a fresh GUID, seeds rows through the context,
 * calls one repository method and checks what it returned or saved. GetProjectValues is checked
 * for the company's joined zip code and its counts. AssignCustomInvoiceItemsToInvoice is checked
 * for adding each item once, even when called twice. GetPendingAccountsForInvoice is checked for
 * leaving out fully invoiced accounts, and DeleteCustomerInvoiceAsync for removing only the
 * deleted payment's quantity rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.Repositories;
using Xunit;

// The project window loads its project through GetProjectValues; the project invoice puts its chosen
// custom items on the invoice it saved and breaks its amount out over the order's pending accounts; the
// Customer Invoices tab deletes an invoice with what it recorded.
public class ProjectWindowTests
{
    [Fact]
    public void The_project_window_gets_its_company_zip_code_and_the_counts_it_checks()
    {
        using var context = TestDb.Open(Guid.NewGuid().ToString());
        context.ZipCodes.Add(new ZipCodes { ZipCodeId = 4, ZipCode = "97201", State = "OR" });
        context.Companies.Add(new Companies { CompanyId = 2, CompanyName = "End User", ZipCodeId = 4 });
        context.Projects.Add(new Projects { ProjectId = 9, CompanyId = 2, ProjectName = "Office" });
        context.ProjectContacts.AddRange(new ProjectContacts { ProjectId = 9, ContactId = 1 }, new ProjectContacts { ProjectId = 9, ContactId = 2 });
        context.ProjectSalesPeople.AddRange(new ProjectSalesPeople { ProjectId = 9, Salesperson = "A", SalesCredit = 60 }, new ProjectSalesPeople { ProjectId = 9, Salesperson = "B", SalesCredit = 40 });
        // The third payment belongs to project 8, so project 9's invoice count must come out as 2.
        context.ProjectPayments.AddRange(new ProjectPayments { ProjectId = 9 }, new ProjectPayments { ProjectId = 9 }, new ProjectPayments { ProjectId = 8 });
        context.ProjectNotes.AddRange(new ProjectNotes { ProjectId = 9, UseAsPopUp = true }, new ProjectNotes { ProjectId = 9, UseAsPopUp = false });
        context.SaveChanges();

        var project = new EMProjectRepository(context).GetProjectValues(9);

        Assert.Equal("OR", project.Company.ZipCodeInfo.State);
        // Sales credits of 60 and 40 add up to 100, and only the note marked as a pop-up counts,
        // giving 1.
        Assert.Equal((2, 2, 100m, 2, 1), (project.ContactCount, project.SalesCount, project.TotalSalesCredit, project.TotalInvoiceCount, project.PopUpNotes));
        // An id with no project row gives null rather than an exception.
        Assert.Null(new EMProjectRepository(context).GetProjectValues(10));
    }

    [Fact]
    public void Custom_items_go_on_the_invoice_whole_and_once()
    {
        using var context = TestDb.Open(Guid.NewGuid().ToString());
        context.CustomInvoiceItems.AddRange(
            new CustomInvoiceItems { CustomInvoiceItemId = 1, Quantity = 3, TotalPrice = 30 },
            new CustomInvoiceItems { CustomInvoiceItemId = 2, Quantity = 1, TotalPrice = 12.5m });
        context.SaveChanges();
        var repo = new EMCustomerInvoiceRepository(context);

        // The second call names item 2 again, and the assertion below expects one row per item, so
        // an item already on invoice 5 is not added a second time.
        repo.AssignCustomInvoiceItemsToInvoice(5, new HashSet<int> { 1, 2 });
        repo.AssignCustomInvoiceItemsToInvoice(5, new HashSet<int> { 2 });

        var rows = context.CustomInvoiceItemInvoiceQuantities.OrderBy(q => q.CustomInvoiceItemId).ToList();
        // Each row copies the item's full quantity and total price: 3 and 30 for item 1, and 1 and
        // 12.5 for item 2.
        Assert.Equal(new[] { (5, 1, 3m, 30m), (5, 2, 1m, 12.5m) }, rows.Select(q => (q.ProjectPaymentId, q.CustomInvoiceItemId, q.Quantity, q.Amount)));
    }

    [Fact]
    public async Task The_invoice_breakout_gets_the_order_accounts_not_yet_fully_invoiced()
    {
        using var context = TestDb.Open(Guid.NewGuid().ToString());
        // Account 30 has 100 with 40 invoiced, so it is still pending; account 31 has all 50 of
        // its 50 invoiced and must be left out.
        context.ProjectOrderItemAccount.AddRange(
            new ProjectOrderItemAccount { ProjectOrderId = 4, ProjectOrderItemId = 1, AccountId = 30, Amount = 100m, InvoicedAmount = 40m, Taxable = 1 },
            new ProjectOrderItemAccount { ProjectOrderId = 4, ProjectOrderItemId = 2, AccountId = 31, Amount = 50m, InvoicedAmount = 50m });
        context.SaveChanges();

        var rows = await new EMCustomerInvoiceRepository(context).GetPendingAccountsForInvoice(4, false, false);

        // The returned amount is the account's full 100, not the 60 still left to invoice.
        Assert.Equal((30, 100m), (rows.Single().AccountID, rows.Single().Amount));
    }

    [Fact]
    public async Task A_deleted_invoice_takes_its_line_quantities_with_it()
    {
        // The name is kept so that the seed, the delete and the check each open a separate context
        // on the same store, and the check cannot see entities cached by the deleting context.
        string db = Guid.NewGuid().ToString();
        using (var context = TestDb.Open(db))
        {
            context.ProjectPayments.AddRange(new ProjectPayments { ProjectPaymentId = 5, ProjectOrderId = 3, ProjectId = 7 }, new ProjectPayments { ProjectPaymentId = 6, ProjectOrderId = 3, ProjectId = 7 });
            context.ProjectOrderItemInvoiceQuantities.AddRange(
                new ProjectOrderItemInvoiceQuantities { ProjectPaymentId = 5, ProjectOrderLineItemId = 30, Quantity = 2m, Amount = 200m },
                new ProjectOrderItemInvoiceQuantities { ProjectPaymentId = 6, ProjectOrderLineItemId = 30, Quantity = 1m, Amount = 100m });
            context.SaveChanges();
        }
        using (var context = TestDb.Open(db))
        {
            // Invoice 5 is identified by its payment id together with its order and project ids.
            await new EMCustomerInvoiceRepository(context).DeleteCustomerInvoiceAsync(new jalvoTec.BusinessObjects.EMCustomerInvoice { ID = 5, ProjectOrderID = 3, ProjectID = 7 }, false);
        }
        using (var context = TestDb.Open(db))
        {
            // Payment 6 shares order 3 and line item 30 with payment 5, yet it keeps both its
            // payment row and its quantity row.
            Assert.Equal(6, context.ProjectPayments.Single().ProjectPaymentId);
            Assert.Equal(6, context.ProjectOrderItemInvoiceQuantities.Single().ProjectPaymentId);
        }
    }
}
