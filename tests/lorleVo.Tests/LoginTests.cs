/*
 * Clicking Login on the database login form with no connection profile chosen must show the
 * profile prompt and leave the session's ADONet function value as it was before the click.
 */
using System;
using Xunit;
using static lorleVo.Tests.ScreenRunner;

namespace lorleVo.Tests
{
    public class LoginTests
    {
        [Fact]
        public void Signing_in_without_a_connection_profile_asks_for_one_and_signs_no_one_in()
        {
            Session.SignIn();
            string before = Session.Functions("ADONet");
            using (var login = new frmDatabaseLogin())
            {
                Invoke(login, "btnLogin_Click", login, EventArgs.Empty);
                Assert.Contains(Messages, m => m.Contains("Please choose a profile"));
            }
            Assert.Equal(before, Session.Functions("ADONet"));
        }
    }
}
