using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using evneNix.Tests;
using Infragistics.Win.UltraWinToolbars;
using jalvoTec.BusinessObjects;
using jalvoTec.BusinessObjects.User;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.Win32;
using mirevik;

namespace mirevik.Tests
{
    /// <summary>
    /// Opens the main window as frmDatabaseLogin.Login does once the sign-in service has answered: the data
    /// layer on a fresh EF Core in-memory database, the signed-in user set as the login sets it (settings,
    /// session, rights), the login hidden, then Main built, shown and its toolbar rights set. SQL Server, which
    /// these steps also read through SqlConnection, cannot be had here: those reads reach a port where nothing
    /// listens, and a step stops at its first one (a SqlException, its name kept in Stopped) while the next
    /// step goes on, as the program's exception handler would let it.
    /// </summary>
    internal static class MainWindow
    {
        public const string NoDatabase = "Server=localhost,1;Database=none;User Id=sa;Password=x;Connect Timeout=1";

        /// <summary>The login steps that stopped at their first SQL Server read.</summary>
        public static List<string> Stopped { get; } = new List<string>();

        /// <summary>The signed-in user (user 1, "Test User") holding the given rights, and the main window shown for them.</summary>
        public static Main Open(params string[] rights)
        {
            Stopped.Clear();
            string database = Guid.NewGuid().ToString();
            Globals.ConfigureDatabase = options => options.UseInMemoryDatabase(database).ConfigureWarnings(w => w.Ignore(InMemoryEventId.TransactionIgnoredWarning));
            Functions.regStartupKey = @"HKEY_CURRENT_USER\Software\mirevik.Tests\startup";
            Functions.ADONet = Globals.ConnectionString = NoDatabase;
            var division = new EMCorporateDivision { ID = 1, Name = "Main", Active = true };
            Globals.LoggedInUser = new EMUser { ID = 1, FullName = "Test User", DefaultDivision = division, CorporateDivisions = new[] { division }, GrantedUserRights = new HashSet<string>(rights) };

            Main main = null;
            ScreenRunner.Run(() =>
            {
                var runner = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                try { Functions.frmLogin = new frmDatabaseLogin(); }
                finally { SynchronizationContext.SetSynchronizationContext(runner); }

                var user = new em7User();
                Step("em7User.Initialize", () => user.Initialize(new EMInitUserSettings { UserID = 1, FullName = "Test User" }));
                em7User.StartSession(user);
                Functions.UserID = em7User.CurrentUser.UserID;
                Functions.frmLogin.Hide();

                // The window is built by its own constructor, kept past the constructor's first SQL Server read.
                main = (Main)FormatterServices.GetUninitializedObject(typeof(Main));
                Functions.ShowExplorer = main;
                Step("new Main", () => typeof(Main).GetConstructor(Type.EmptyTypes).Invoke(main, null));
                Functions.NewMainForm = new MainForm();
                main.Show();
                main.WindowState = FormWindowState.Maximized;
                UltraToolbarsManager tools = Tools(main);
                tools.Tools["btnOutlook"].SharedProps.Enabled = em7User.CurrentUser.IntegrateOutlookEmail;
                tools.ToolClick -= main.UltraToolbarsManager1_ToolClick;
                tools.ToolValueChanged -= main.UltraToolbarsManager1_ToolValueChanged;
                ((TextBoxTool)tools.Tools["txtSearchDelay"]).Text = (em7User.CurrentUser.StartSearchAfter / 1000.0).ToString();
                Step("StartupRights", main.StartupRights);
                tools.ToolClick += main.UltraToolbarsManager1_ToolClick;
                tools.ToolValueChanged += main.UltraToolbarsManager1_ToolValueChanged;
                ((PopupControlContainerTool)tools.Tools["btnAlerts"]).Control = ScreenRunner.Field<Panel>(main, "dcAlert");
            });
            return main;
        }

        /// <summary>The window's toolbars manager.</summary>
        public static UltraToolbarsManager Tools(Main main) => ScreenRunner.Field<UltraToolbarsManager>(main, "UltraToolbarsManager1");

        /// <summary>Closes the window, its users panel and the hidden login without their closing handlers, and forgets the session.</summary>
        public static void Dispose(Main main)
        {
            // The logged-in users panel sits in a drop-down, outside the window's controls: its 3-minute check goes with it.
            main.LoggedUsers?.Dispose();
            main.Dispose();
            Functions.frmLogin?.Dispose();
            Functions.NewMainForm?.Dispose();
            Functions.ShowExplorer = null;
            Globals.ConfigureDatabase = null;
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\mirevik.Tests", false);
        }

        private static void Step(string name, Action step)
        {
            try { step(); }
            catch (Exception ex) when ((ex as TargetInvocationException)?.InnerException is SqlException || ex is SqlException)
            {
                Stopped.Add(name);
            }
        }
    }
}
