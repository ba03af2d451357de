/*
 * Signs in with seeded division memberships and checks the pricing credentials the login places on
 * em7User.CurrentUser.WebServiceLib. It expects the user's service name, the password stored
 * encrypted with Functions.strKey, and the dealer number of the user's default division.
 */
using evneNix.Tests;
using jalvoTec;
using jalvoTec.Models;
using mirevik;
using Xunit;

// The LYNX (OM 4.5) pricing handler signs its requests in with em7User.CurrentUser.WebServiceLib.
[Collection("Screens")]
public class PricingCredentialsTests
{
    [Fact]
    public void The_login_gives_the_pricing_requests_the_users_LYNX_sign_in_and_dealer_account()
    {
        using (var db = new TestDatabase())
        {
            // The user belongs to both divisions but only division 1 is the default, so D-77 is
            // expected rather than D-12.
            db.AddRows(new jalvoTec.CorporateDivision { CorporateDivisionId = 1, Name = "Main", ZalvovexDealerNumber = "D-77" },
                       new jalvoTec.CorporateDivision { CorporateDivisionId = 2, Name = "North", ZalvovexDealerNumber = "D-12" },
                       new CorporateDivisionUser { CorporateDivisionUserId = 1, CorporateDivisionId = 2, UserId = 1 },
                       new CorporateDivisionUser { CorporateDivisionUserId = 2, CorporateDivisionId = 1, UserId = 1, UserDefault = true });

            em7User user = SignIn.As(new InitUserSettingsV7 { Userid = 1, FullName = "Pat Lee", Zalvovexservicesusername = "pat.lynx", Zalvovexservicespassword = Functions.strKey.Encrypt("s3cret") });

            // The signed-in user returned by SignIn.As is the same object that CurrentUser
            // exposes.
            Assert.Same(user, em7User.CurrentUser);
            // The password is compared after decrypting it with the same key, so the check holds
            // whether WebServiceLib keeps it encrypted or plain.
            Assert.Equal(("pat.lynx", "s3cret", "D-77"),
                (em7User.CurrentUser.WebServiceLib.UserName, Functions.strKey.Decrypt(em7User.CurrentUser.WebServiceLib.Password), em7User.CurrentUser.WebServiceLib.AccountNumber));
        }
    }
}
