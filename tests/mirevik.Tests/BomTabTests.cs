/*
 * Checks that opening the quote checker for a seeded project builds the project window with the
 * classic BOM tab. The test seeds a division, a company and project 7 with one salesperson and one
 * contact, signs in, opens project 7 and finds the tab by caption in the window's tabbed view. The
 * TestDatabase block scopes the seeded rows to this test, and the window is disposed inside it.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using evneNix.Tests;
using jalvoTec;
using jalvoTec.Models;
using mirevik;
using Xunit;

// The project window's "Bill of Materials / Estimating / Quoting" tab, as the quote checker opens it.
[Collection("Screens")]
public class BomTabTests
{
    [Fact]
    public void The_classic_BOM_tab_is_the_projects_BOM_window()
    {
        using (var db = new TestDatabase())
        {
            db.AddRows(new jalvoTec.CorporateDivision { CorporateDivisionId = 1, Name = "Main" },
                       new Companies { CompanyId = 2, CompanyName = "Acme" },
                       new Projects { ProjectId = 7, ProjectName = "Lobby", CompanyId = 2, CorporateDivisionId = 1 },
                       new ProjectSalesPeople { ProjectSalesPeopleId = 1, ProjectId = 7, SalesCredit = 1 },
                       new ProjectContacts { ProjectContactId = 1, ProjectId = 7, ContactId = 3 });
            SignIn.As(new InitUserSettingsV7 { Userid = 1, FullName = "Pat Lee" });

            // Unlike the Excel quote tests, this open is expected to finish with no exception and
            // no message.
            ScreenRunner.Run(() => subs.OpenProjectChecker(7));

            Assert.Empty(ScreenRunner.Messages);
            ProjectMainForm window = Application.OpenForms.OfType<ProjectMainForm>().Single();
            var tabs = ScreenRunner.Field<TabbedView>(window, "TabbedView1");
            BaseDocument tab = tabs.Documents.Cast<BaseDocument>().Single(d => d.Caption == "Bill of Materials / Estimating / Quoting");
            // The hosted control must be exactly ctlMainBOMWindow, not merely some control.
            Assert.IsType<ctlMainBOMWindow>(tab.Control);
            window.Dispose();
        }
    }
}
