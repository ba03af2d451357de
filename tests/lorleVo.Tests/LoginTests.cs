/*
 * Login screen tests: logging in without a profile shows a prompt and leaves the ADONet string
 * unchanged. After two failed attempts on different profiles, the connection string is the second
 * profile's.
 */
using System;
using jalvoTec.BusinessObjects;
using jalvoTec.Services.ConnectionProfiles;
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
            // Captured after SignIn so the final check proves the click left the string as it was.
            string before = Session.Functions("ADONet");
            using (var login = new frmDatabaseLogin())
            {
                Invoke(login, "btnLogin_Click", login, EventArgs.Empty);
                Assert.Contains(Messages, m => m.Contains("Please choose a profile"));
            }
            Assert.Equal(before, Session.Functions("ADONet"));
        }

        [Fact]
        public void Signing_in_again_on_another_profile_after_a_failed_attempt_uses_that_profiles_database()
        {
            Session.SignIn();
            Globals.ConnectionString = null;   // as at start, before any attempt
            // Saved here and restored in finally, so the attempts below do not change which
            // profile is remembered.
            string lastProfile = ConnectionProfileService.GetLastConnectionProfile();
            try
            {
                using (var login = new frmDatabaseLogin())
                    foreach (string profile in new[] { "First", "Second" })
                    {
                        // No user settings row here, so each attempt fails after reading the profile.
                        Field<DevExpress.XtraEditors.LookUpEdit>(login, "cboProfiles").EditValue = new EncryptedConnection { name = profile, encr = new emanageSecurity.Crypto().Encrypt(Session.NoDatabase + ";Application Name=" + profile) };
                        Invoke(login, "btnLogin_Click", login, EventArgs.Empty);
                    }
                // Expecting Second rather than First shows the second attempt read its own profile
                // instead of keeping the string from the failed first one.
                Assert.Equal(Session.NoDatabase + ";Application Name=Second", Globals.ConnectionString);
            }
            finally { ConnectionProfileService.UpdateLastConnectionProfile(new EncryptedConnection { name = lastProfile }); }
        }
    }
}
