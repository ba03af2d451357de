/*
 * Each test signs in, then queues an answer or removes the company file that the test QuickBooks
 * session relies on. It runs a private import method of the screen by reflection and checks the
 * request sent, the grid filled or the message shown.
 */
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraBars;
using jalvoTec.BusinessObjects;
using lorleVo.ImportFromQB;
using Xunit;
using static lorleVo.Tests.ScreenRunner;

namespace lorleVo.Tests
{
    /// <summary>Each import asks QuickBooks for its list and shows what QuickBooks answers.</summary>
    public class ImportTests
    {
        [Fact]
        public void Importing_employees_asks_for_the_active_ones_and_lists_each_answered_employee()
        {
            Session.SignIn();
            // Queues one EmployeeRet record in an EmployeeRetList as the answer to the employee
            // query.
            Session.Answer("EmployeeQueryRs", Session.List("EmployeeRetList",
                Session.Record("EmployeeRet", "ListID", "80-1", "FirstName", "Ada", "LastName", "Lovelace", "EmployeeAddress.City", "London")));
            var screen = new ctlImportEmployeesFromQB();
            Invoke(screen, "ImportEmployees");

            // The ActiveStatus value is compared from its third character on, so its first two
            // characters are ignored.
            Assert.Equal("ActiveOnly", Session.Sent("EmployeeQueryRq").Single().Descendants("ActiveStatus").Single().Value.Substring(2));
            // The grid's data source is a DataTable with one row per answered employee, holding
            // the list id, names and city in named columns.
            var row = ((DataTable)Field<Infragistics.Win.UltraWinGrid.UltraGrid>(screen, "QBGrid").DataSource).Rows.Cast<DataRow>().Single();
            Assert.Equal(("80-1", "Ada", "Lovelace", "London"), ((string)row["QBListID"], (string)row["FirstName"], (string)row["LastName"], (string)row["City"]));
        }

        [Fact]
        public void Importing_classes_without_the_company_file_says_so_and_leaves_the_import_ready()
        {
            Session.SignIn();
            // The division's company file is gone before the program first connects to QuickBooks.
            File.Delete(Session.QuickBooks.CompanyFile);
            // Setting qbC to null leaves no earlier connection to reuse, so the import has to
            // connect and meet the missing file.
            Session.Set("qbC", null);
            var screen = new ctlImportQBClasses(new BarEditItem { EditValue = new EMCorporateDivision { ID = Session.Division } });
            Invoke(screen, "btnImport_ItemClick", screen, null);

            Assert.Contains(Messages, m => m.Contains("An error ocurred while retreiving classes from QB"));
            // After the failure the import button is enabled again, so the import can be run once
            // more.
            Assert.True(Field<BarButtonItem>(screen, "btnImport").Enabled);
        }
    }
}
