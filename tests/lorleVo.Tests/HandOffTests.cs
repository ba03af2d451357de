/*
 * Starts the login form the way the main program would: with an encrypted sign-in token as its
 * only argument and a new connection profile made the last one used. An in-memory database stands
 * in for the real one, with a model that maps the user settings view onto the users table. The
 * form's load handler runs by reflection, and the static fields of lorleVo.Functions then show who
 * signed in and on which connection. The real command line and profile list are captured first and
 * restored in finally, because both outlive the test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using jalvoTec.Services.ConnectionProfiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Xunit;
using static lorleVo.Tests.ScreenRunner;

namespace lorleVo.Tests
{
    public class HandOffTests
    {
        /// <summary>Sets the command line that Environment.GetCommandLineArgs gives back (Mono's runtime call).</summary>
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>Each user's settings row (a view on SQL Server) is read from the users table.</summary>
        private sealed class UserSettingsView : ModelCustomizer
        {
            public UserSettingsView(ModelCustomizerDependencies dependencies) : base(dependencies) { }

            /// <summary>
            /// Maps InitUserSettingsV7 to a query over Users so the in-memory provider can serve
            /// it, giving each user a MelbeRelId of MR- followed by the user id.
            /// </summary>
            public override void Customize(ModelBuilder modelBuilder, DbContext context)
            {
                base.Customize(modelBuilder, context);
                modelBuilder.Entity<InitUserSettingsV7>().ToQuery(() => context.Set<jalvoTec.Users>()
                    .Select(u => new InitUserSettingsV7 { Userid = u.UserId, FullName = u.FullName, MelbeRelId = "MR-" + u.UserId }));
            }
        }

        /// <summary>
        /// Reads a public static field of lorleVo.Functions by name, finding the type through the
        /// assembly that holds frmDatabaseLogin.
        /// </summary>
        private static T Functions<T>(string field) => (T)typeof(frmDatabaseLogin).Assembly.GetType("lorleVo.Functions").GetField(field).GetValue(null);

        /// <summary>
        /// Encodes text as URL-safe Base64 without padding, the form that JWT header and payload
        /// segments take.
        /// </summary>
        private static string Base64Url(string json) => Convert.ToBase64String(Encoding.UTF8.GetBytes(json)).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        [Fact]
        public void The_main_programs_argument_signs_its_user_in_on_the_last_profile()
        {
            Session.SignIn();
            string database = Guid.NewGuid().ToString();
            // Every context the program opens now uses this one named store. The transaction
            // warning is ignored because the in-memory provider has no transactions.
            Globals.ConfigureDatabase = options => options.UseInMemoryDatabase(database)
                .ConfigureWarnings(w => w.Ignore(InMemoryEventId.TransactionIgnoredWarning))
                .ReplaceService<IModelCustomizer, UserSettingsView>();
            Session.Add(new jalvoTec.Users { UserId = 7, FullName = "Ada Byron", UserName = "ada" });

            // The sign-in token the main program's login keeps, and the argument it starts lorleVo with.
            string token = Base64Url("{\"alg\":\"none\",\"typ\":\"JWT\"}") + "." + Base64Url("{\"sub\":\"7\",\"name\":\"Ada Byron\",\"database\":\"emanage\",\"iss\":\"auth\"}") + ".";
            // The token has an unsigned header, a payload whose sub is 7, and an empty signature
            // segment. The form must decrypt the encrypted argument back into exactly this token,
            // as the first assertion checks.
            string argument = new emanageSecurity.Crypto().Encrypt(token);

            // The real command line, profile list and last profile are captured before anything
            // changes, so finally can put them back.
            string[] commandLine = Environment.GetCommandLineArgs();
            List<EncryptedConnection> profiles = ConnectionProfileService.GetConnectionProfiles()?.ToList() ?? new List<EncryptedConnection>();
            string lastProfile = ConnectionProfileService.GetLastConnectionProfile();
            // The profile holds the test's connection string with an application name appended,
            // and the login must publish it unchanged as ADONet.
            string connection = Session.NoDatabase + ";Application Name=lorleVo";
            var profile = new EncryptedConnection { name = "Hand-off", encr = new emanageSecurity.Crypto().Encrypt(connection) };
            try
            {
                ConnectionProfileService.SaveConnectionProfiles(profiles.Concat(new[] { profile }).ToList());
                ConnectionProfileService.UpdateLastConnectionProfile(profile);
                // Environment.GetCommandLineArgs now returns the program name and the encrypted
                // token, as a launch by the main program would.
                mono_runtime_set_main_args(2, new[] { "lorleVo.exe", argument });
                using (var login = new frmDatabaseLogin())
                {
                    Invoke(login, "frmDatabaseLogin_Load", login, EventArgs.Empty);

                    Assert.Equal(token, login.JWT);
                    Assert.Equal(7, Functions<int>("UserID"));
                    Assert.Equal(connection, Functions<string>("ADONet"));
                    // The user's settings row was read; the login then reads the user's rights from
                    // SQL Server, which is not here, and stops before the licence check and the explorer.
                    Assert.Equal("MR-7", Functions<string>("CustomerID"));
                    Assert.Single(Messages);
                    Assert.NotSame(login, Functions<frmDatabaseLogin>("frmLogin"));
                }
            }
            finally
            {
                // Restoring runs even when an assertion fails. The last profile is reset by its
                // name alone.
                mono_runtime_set_main_args(commandLine.Length, commandLine);
                ConnectionProfileService.SaveConnectionProfiles(profiles);
                ConnectionProfileService.UpdateLastConnectionProfile(new EncryptedConnection { name = lastProfile });
            }
        }
    }
}
