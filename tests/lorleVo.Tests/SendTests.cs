using System.Collections.Generic;
using DevExpress.XtraGrid;
using jalvoTec.BusinessObjects;
using lorleVo;
using Xunit;

public class SendTests
{
    [Fact]
    public void SendingASelectedEmployeeBuildsItsEmployeeAddFromTheRecord()
    {
        Session.SignIn();
        Screen.Run(async () =>
        {
            var screen = new ctlSendEmployees(new DevExpress.XtraBars.BarEditItem()) { CorpDivID = Session.Division };
            var grid = Screen.Field<GridControl>(screen, "gridQBSendEmployees");
            grid.DataSource = new List<EMEmployee>
            {
                new EMEmployee { ID = 7, Name = "Ada Lovelace", FirstName = "Ada", LastName = "Lovelace", City = "London" },
                new EMEmployee { ID = 8, Name = "Not Selected", FirstName = "Not", LastName = "Selected" },
            };
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            view.ClearSelection();
            view.SelectRow(0);
            await Screen.Call(screen, "SendSelectedEmployees");
        });
        string sent = Session.SentXml();
        Assert.Contains("EmployeeAddRq", sent);
        Assert.Contains("Lovelace", sent);
        Assert.DoesNotContain("Selected", sent);
    }
}
