using System.Data;
using System.Linq;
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
            Session.Answer("EmployeeQueryRs", Session.List("EmployeeRetList",
                Session.Record("EmployeeRet", "ListID", "80-1", "FirstName", "Ada", "LastName", "Lovelace", "EmployeeAddress.City", "London")));
            var screen = new ctlImportEmployeesFromQB();
            Invoke(screen, "ImportEmployees");

            Assert.Equal("ActiveOnly", Session.Sent("EmployeeQueryRq").Single().Descendants("ActiveStatus").Single().Value.Substring(2));
            var row = ((DataTable)Field<Infragistics.Win.UltraWinGrid.UltraGrid>(screen, "QBGrid").DataSource).Rows.Cast<DataRow>().Single();
            Assert.Equal(("80-1", "Ada", "Lovelace", "London"), ((string)row["QBListID"], (string)row["FirstName"], (string)row["LastName"], (string)row["City"]));
        }
    }
}
