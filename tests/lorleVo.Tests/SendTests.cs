using System;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using Xunit;
using static lorleVo.Tests.ScreenRunner;

namespace lorleVo.Tests
{
    /// <summary>Each send screen lists the division's records to send and sends the selected ones to QuickBooks.</summary>
    public class SendTests
    {
        [Fact]
        public void Sending_an_employee_adds_it_to_QuickBooks_from_its_record_and_keeps_its_list_id()
        {
            Session.SignIn();
            Session.Add(new Employees { EmployeeId = 7, CorporateDivisionId = Session.Division, FirstName = "Ada ", LastName = "Lovelace", City = "London", EmployeeTypeText = "", EmployeeCoverage = "" },
                        new Employees { EmployeeId = 8, CorporateDivisionId = Session.Division + 1, FirstName = "Other", LastName = "Division", EmployeeTypeText = "", EmployeeCoverage = "" });
            Session.Answer("EmployeeAddRs", Session.Record("EmployeeRet", "ListID", "80-7"));
            var screen = new ctlSendEmployees(new BarEditItem());
            Invoke(screen, "ctlSendEmployees_Load", screen, EventArgs.Empty);
            var view = Field<GridView>(screen, "viewSendEmployees");
            Assert.Equal(1, view.RowCount);
            view.SelectRow(0);
            Answer = "Yes";
            Invoke(screen, "btnSendToQB_ItemClick", screen, null);

            // Looked up by its name first, then added.
            Assert.Equal("Ada Lovelace", Session.Sent("EmployeeQueryRq").Single().Descendants("Name").Single().Value);
            var add = Session.Sent("EmployeeAddRq").Single();
            Assert.Equal(("7", "Ada Lovelace", "London"), (add.Element("AccountNumber").Value, add.Element("Name").Value, add.Element("EmployeeAddress").Element("City").Value));
            using (var db = Session.Db()) Assert.Equal("80-7", db.Employees.Find(7).QblistId);
            Assert.Equal(0, view.RowCount);
        }
    }
}
