using System;
using System.Collections.Generic;
using System.Linq;
using jalvoTec;
using jalvoTec.Repositories;
using Xunit;

// The project window loads its project through GetProjectValues; the project invoice puts its chosen
// custom items on the invoice it saved.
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
        context.ProjectPayments.AddRange(new ProjectPayments { ProjectId = 9 }, new ProjectPayments { ProjectId = 9 }, new ProjectPayments { ProjectId = 8 });
        context.ProjectNotes.AddRange(new ProjectNotes { ProjectId = 9, UseAsPopUp = true }, new ProjectNotes { ProjectId = 9, UseAsPopUp = false });
        context.SaveChanges();

        var project = new EMProjectRepository(context).GetProjectValues(9);

        Assert.Equal("OR", project.Company.ZipCodeInfo.State);
        Assert.Equal((2, 2, 100m, 2, 1), (project.ContactCount, project.SalesCount, project.TotalSalesCredit, project.TotalInvoiceCount, project.PopUpNotes));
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

        repo.AssignCustomInvoiceItemsToInvoice(5, new HashSet<int> { 1, 2 });
        repo.AssignCustomInvoiceItemsToInvoice(5, new HashSet<int> { 2 });

        var rows = context.CustomInvoiceItemInvoiceQuantities.OrderBy(q => q.CustomInvoiceItemId).ToList();
        Assert.Equal(new[] { (5, 1, 3m, 30m), (5, 2, 1m, 12.5m) }, rows.Select(q => (q.ProjectPaymentId, q.CustomInvoiceItemId, q.Quantity, q.Amount)));
    }
}
