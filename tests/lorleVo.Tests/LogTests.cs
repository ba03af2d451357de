/*
 * Checks that loading the QuickBooks log screen fills its grid with only the signed-in division's
 * logs, and that each log is joined to the user whose UserId it carries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Xunit;
using static lorleVo.Tests.ScreenRunner;

namespace lorleVo.Tests
{
    public class LogTests
    {
        [Fact]
        public void The_log_screen_lists_the_divisions_QuickBooks_logs_with_their_user()
        {
            Session.SignIn();
            Session.Add(new Users { UserId = 1, FullName = "Ada Lovelace" },
                        new QboLogs { LogId = 1, CorporateDivision = Session.Division, UserId = 1, GenericError = "AddBill", TimeStamp = DateTime.Today },
                        new QboLogs { LogId = 2, CorporateDivision = Session.Division + 1, UserId = 1, GenericError = "Other division" });
            var screen = new ctlQboLogs(new BarEditItem());
            Invoke(screen, "ctlQboLogs_Load", screen, EventArgs.Empty);

            // Log 2 belongs to division + 1, so Single both proves that log is filtered out and
            // picks the one row left, whose user name comes from the Users row with UserId 1.
            var log = Field<GridControl>(screen, "gridLogs").DataSource as List<EMQboLog>;
            Assert.Equal(("AddBill", "Ada Lovelace"), (log.Single().GenericError, log.Single().User.FullName));
        }
    }
}
