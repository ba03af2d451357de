using System;
using System.Threading;
using System.Windows.Forms;
using evneNix.Tests;
using Microsoft.Win32;
using mirevik;
using Xunit;

// The login window (frmDatabaseLogin), the form the program starts on after its splash.
[Collection("Screens")]
public class LoginTests : IDisposable
{
    public LoginTests() => Functions.regStartupKey = @"HKEY_CURRENT_USER\Software\mirevik.Tests\startup";

    public void Dispose() => Registry.CurrentUser.DeleteSubKeyTree(@"Software\mirevik.Tests", false);

    // The window is made on the program's UI thread (its error sink takes that thread's context); a
    // message box it shows is closed and fails the test.
    private static frmDatabaseLogin Open()
    {
        frmDatabaseLogin login = null;
        ScreenRunner.Run(() =>
        {
            var runner = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try { login = new frmDatabaseLogin(); }
            finally { SynchronizationContext.SetSynchronizationContext(runner); }
        });
        Assert.Empty(ScreenRunner.Messages);
        return login;
    }

    [Fact]
    public void A_login_with_no_profile_chosen_asks_for_one()
    {
        using (var login = Open())
        {
            ScreenRunner.Invoke(login, "btnLogin_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { ": Please choose a profile" }, ScreenRunner.Messages);

            // Only a stored profile counts as a choice.
            ScreenRunner.Field<DevExpress.XtraEditors.LookUpEdit>(login, "cboProfiles").EditValue = "Main";
            ScreenRunner.Invoke(login, "btnLogin_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { ": Please select a profile, or create one by clicking on 'Manage Profiles'" }, ScreenRunner.Messages);
        }
    }

    // The session user's hourly cost, which time logs and action items record, is the user's new
    // actual cost rate when one is set.
    [Fact]
    public void The_login_takes_the_users_new_hourly_cost()
    {
        using (new TestDatabase())
            Assert.Equal(45m, SignIn.As(new jalvoTec.Models.InitUserSettingsV7 { Userid = 1, FullName = "Pat Lee", ActualCostHr = 30m, ActualCostHrNew = 45m }).ActualCostHour);
    }
}
