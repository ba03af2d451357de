using System;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using evneNix.Tests;
using jalvoTec;
using jalvoTec.BusinessObjects;
using mirevik;
using Xunit;

// A new project as the new project window (AddNewProject) saves it: its Save hands the project its fields bound
// (ProjectService.AddProject), and the project's window then reads it back (EMProjectRepository.GetProjectValues).
// The window itself is not opened here: its constructor reads the user's saved layout from SQL Server (README).
// Division 1 lists the salespeople Dana Cole and Jordan Fox; Acme (2) is a company of division 1, Pat Lee (3) its contact.
[Collection("Screens")]
public class ProjectJobTests : IDisposable
{
    public ProjectJobTests()
    {
        BehindLogin.SignIn();
        using (var db = BehindLogin.Db())
        {
            db.AddRange(new jalvoTec.CorporateDivision { CorporateDivisionId = 1, Name = "Main" }, new Users { UserId = 1, FullName = "Pat Lee" },
                new ZipCodes { ZipCodeId = 1, ZipCode = "10001" },
                new Companies { CompanyId = 2, CompanyName = "Acme", CorporateDivisionId = 1, ZipCodeId = 1 }, new Contacts { ContactId = 3, CompanyId = 2, FirstName = "Pat", LastName = "Lee" },
                new DropDownLists { DropDownListId = 1, DropDownListText = "Salespeople" });
            foreach (var (id, name) in new[] { (1, "Dana Cole"), (2, "Jordan Fox") })
                db.AddRange(new DropDownListItems { DropDownListItemId = id, DropDownListId = 1, DropDownListItemText = name, InUse = 1, Division = "Sales" },
                    new CorporateDivisionDropDown { CorporateDivisionDropDownId = id, DropDownListItemId = id, CorporateDivisionId = 1, Active = 1, Division = "Sales", Email = name.Split(' ')[0] + "@example.com" });
            db.SaveChanges();
        }
    }

    public void Dispose() => BehindLogin.SignOut();

    // The project as the window's fields leave it.
    private static EMProject Filled(string salesperson = "Dana Cole", int division = 1) => new EMProject
    {
        ProjectName = "Lobby refit", CorporateDivision = new EMCorporateDivision { ID = division }, Company = new EMCompany { ID = 2 },
        Contact = new EMContact { ID = 3 }, ProjectType = "Office", ProjectStatus = "Open", Probability = "75", DecisionDate = new DateTime(2027, 3, 1),
        ApproxValue = 125000m, Scope = "New reception desk", TaxExempt = true,
        PrimarySalesperson = salesperson == null ? null : new EMCompanySalesperson { Name = salesperson, Division = "Sales" },
    };

    [Fact]
    public void A_new_project_is_saved_with_its_scope_salesperson_contact_and_first_order_and_reads_back_for_its_window()
    {
        Projects saved = new ProjectService().AddProject(Filled()).GetAwaiter().GetResult();

        using (var db = BehindLogin.Db())
        {
            Projects project = db.Projects.Single();
            Assert.Equal(saved.ProjectId, project.ProjectId);
            Assert.Equal(("Lobby refit", 2, 1, "Office", "Open", 75.0, 125000m, (short)1, new DateTime(2027, 3, 1), 1),
                (project.ProjectName, project.CompanyId, project.CorporateDivisionId, project.ProjectType, project.ProjectStatus, project.ProbabilityPercent,
                project.ApproxValue, project.TaxExempt, project.DecisionDate, project.UserId));
            Assert.Equal("New reception desk", db.ProjectScope.Single(s => s.ProjectId == project.ProjectId).ProjectScope1);
            // The primary salesperson takes the whole credit, with the e-mail the division lists for them.
            var salesperson = db.ProjectSalesPeople.Single(s => s.ProjectId == project.ProjectId);
            Assert.Equal(("Dana Cole", "Sales", "Dana@example.com", 1.0), (salesperson.Salesperson, salesperson.Division, salesperson.Email, salesperson.SalesCredit));
            Assert.Equal((short?)1, db.ProjectContacts.Single(c => c.ProjectId == project.ProjectId && c.ContactId == 3).PrimaryContact);
            // Its first order books the project under its own number.
            Assert.Single(db.ProjectOrderEntry, o => o.ProjectId == project.ProjectId);
            Assert.Equal(project.ProjectId.ToString(), project.JobNumber);

            // What the project's window reads before it opens a module: one salesperson with all the credit.
            EMProject shown = new jalvoTec.Repositories.EMProjectRepository(db).GetProjectValues(project.ProjectId);
            Assert.Equal(("Lobby refit", "Acme", 1, 1m, 1), (shown.ProjectName, shown.Company.Name, shown.SalesCount, shown.TotalSalesCredit, shown.ContactCount));
        }
    }

    // A project the window lets through without a required selection, or with a salesperson the project's division does
    // not list, is refused before anything is saved; the window shows the message after "There was an error saving the project: ".
    [Theory]
    [InlineData("company", "Company is required.")]
    [InlineData("salesperson", "Primary Salesperson is required.  If there are no values, in the dropdown, please configure them in the e-Manage Administrator.")]
    [InlineData("other division", "EMSalespersonRepository - Get - There was an error getting all the data for Dana Cole in Division 2")]
    public void A_project_missing_a_required_selection_is_refused_with_the_programs_message(string missing, string message)
    {
        EMProject project = Filled(missing == "salesperson" ? null : "Dana Cole", missing == "other division" ? 2 : 1);
        if (missing == "company") project.Company = null;

        Exception refused = Record.Exception(() => new ProjectService().AddProject(project).GetAwaiter().GetResult());

        Assert.Equal(message, refused?.Message);
        using (var db = BehindLogin.Db()) Assert.Empty(db.Projects);
    }

    // The salespeople of a new project (ctlProjectSalespeople, kept in memory until the project is saved): the user
    // selects the first two of three and confirms their delete; the one not selected stays.
    [Fact]
    public void Deleting_two_selected_salespeople_of_a_new_project_leaves_the_one_not_selected()
    {
        using (var sales = new ctlProjectSalespeople(true, "Project", 0))
        {
            ScreenRunner.Invoke(sales, "ctlProjectSalespeople_Load", sales, EventArgs.Empty);
            foreach (string name in new[] { "Dana Cole", "Jordan Fox", "Sam Reed" })
                sales.AddSalesperson(name, 30, "", "Sales");
            var view = ScreenRunner.Field<GridView>(sales, "viewSalespeople");
            view.SelectRow(0);
            view.SelectRow(1);

            ScreenRunner.Answer = "Yes";
            try { ScreenRunner.Invoke(sales, "btnRemove_Click", null, EventArgs.Empty); }
            finally { ScreenRunner.Answer = null; }

            Assert.Equal(new[] { "Sam Reed" }, sales.dtSalespeople.Rows.Cast<DataRow>().Select(r => (string)r["Salesperson"]));
        }
    }
}
