using System;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraBars;
using evneNix.Tests;
using jalvoTec;
using mirevik;
using mirevik.Tests;
using Xunit;

// The project window's Complete button (ProjectMainForm.BtnCompleteProject_ItemClick), on the window as the explorer
// opens it: the project is marked complete through the data layer, and the button then offers to undo it.
[Collection("Screens")]
public class CompleteProjectTests : IDisposable
{
    private readonly Main _main;

    public CompleteProjectTests()
    {
        _main = MainWindow.Open("Can Complete Projects");
        using (var db = new EMDataContext())
        {
            db.AddRange(new jalvoTec.CorporateDivision { CorporateDivisionId = 1, Name = "Main" }, new Users { UserId = 1, FullName = "Test User" },
                new ZipCodes { ZipCodeId = 1, ZipCode = "10001" }, new Companies { CompanyId = 2, CompanyName = "Acme", ZipCodeId = 1, CorporateDivisionId = 1 },
                new Projects { ProjectId = 7, ProjectName = "Lobby", CompanyId = 2, CorporateDivisionId = 1, JobNumber = "" },
                new ProjectSalesPeople { ProjectSalesPeopleId = 1, ProjectId = 7, SalesCredit = 1 }, new ProjectContacts { ProjectContactId = 1, ProjectId = 7, ContactId = 3 });
            db.SaveChanges();
        }
    }

    public void Dispose() => MainWindow.Dispose(_main);

    [Fact]
    public void The_complete_button_marks_the_project_complete_and_then_offers_to_undo_it()
    {
        ScreenRunner.Run(() => subs.OpenProjectSubWindow(7));
        ProjectMainForm window = _main.MdiChildren.OfType<ProjectMainForm>().Single();
        // The window's Load stops at adding the project to the user's recent records (SQL Server's InsertRecent), just
        // before its UpdateInfo sets the project buttons from the project's state: that step runs as the Load runs it,
        // and stops in turn at its last step's SQL Server read (CheckExistingStatus), after the buttons are set.
        Assert.IsType<SqlException>(Record.Exception(() => ScreenRunner.Run(() => window.UpdateInfo(false))));
        var button = ScreenRunner.Field<BarButtonItem>(window, "BtnCompleteProject");
        Assert.Equal("Complete This Project", button.Hint);

        ScreenRunner.Invoke(window, "BtnCompleteProject_ItemClick", null, null);

        Assert.Empty(ScreenRunner.Messages);
        Assert.Equal(("Undo Complete Project", "Undo Complete Project"), (button.Caption, button.Hint));
        using (var db = new EMDataContext())
        {
            Projects project = db.Projects.Single();
            Assert.Equal((short)1, project.Completed);
            Assert.NotNull(project.CompletedDate);
        }
    }

    // A project put on hold with no hold date recorded still shows as on hold: its button offers to remove the hold,
    // which is what the Create Purchase Orders step reads to warn first.
    [Fact]
    public void A_project_on_hold_without_a_hold_date_offers_to_remove_the_hold()
    {
        using (var db = new EMDataContext())
        {
            db.Projects.Single().OnHold = 1;
            db.SaveChanges();
        }
        ScreenRunner.Run(() => subs.OpenProjectSubWindow(7));
        ProjectMainForm window = _main.MdiChildren.OfType<ProjectMainForm>().Single();
        Assert.IsType<SqlException>(Record.Exception(() => ScreenRunner.Run(() => window.UpdateInfo(false))));

        var button = ScreenRunner.Field<BarButtonItem>(window, "BtnPlaceOnHold");
        Assert.Equal(("Remove Hold", "Remove Hold"), (button.Caption, button.Hint));
    }
}
