using System.Data;
using System.Linq;
using lorleVo;
using Xunit;

public class ImportTests
{
    [Fact]
    public void ImportingEmployeesAsksQuickBooksForActiveEmployeesAndShowsTheAnswer()
    {
        Session.SignIn();
        ctlImportEmployeesFromQB screen = null;
        Screen.Run(async () =>
        {
            screen = new ctlImportEmployeesFromQB();
            var division = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)Screen.Field<Infragistics.Win.UltraWinToolbars.UltraToolbarsManager>(screen, "UltraToolbarsManager1").Tools["Corporate Division"];
            division.SelectedIndex = 0;
            await screen.ImportEmployees();
        });
        Assert.Contains("EmployeeQueryRq", Session.SentXml());
        var shown = (DataTable)Screen.Field<Infragistics.Win.UltraWinGrid.UltraGrid>(screen, "QBGrid").DataSource;
        Assert.Contains("QBListID", shown.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
    }
}
