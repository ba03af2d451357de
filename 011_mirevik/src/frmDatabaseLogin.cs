/*
 * Runs the sign-in window: it fills in the last username, binds the saved connection profiles, and
 * on login decrypts the chosen profile into the connection string shared through Functions and
 * EMGlobal. Login then checks licensing, authenticates, runs the MFA and forced-password dialogs,
 * starts the user session, opens the main window and starts a series of post-sign-in and
 * background tasks. These must follow that order, because each later step reads state that an
 * earlier step wrote into the static Functions, EMGlobal and em7User members. The constructor also
 * hooks a process-wide UI exception handler. That handler records errors, saves a screenshot of
 * the display, and can repaint the main toolbar area.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using AddinExpress.Outlook;
using mirevik.Action_Items;
using mirevik.Email.ComposeEmail;
using static mirevik.EMSupport.SubmitErrorToMarketplace;
using mirevik.Forms.Auth;
using mirevik.My;
using mirevik.My.Resources;
using mirevik.Updates;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.BusinessObjects.User;
using jalvoTec.Repositories;
using jalvoTec.Services.Auth;
using jalvoTec.Services.ConnectionProfiles;
using Microsoft.Win32;
using EMGlobal = jalvoTec.BusinessObjects.Globals;
namespace mirevik
{
    public class frmDatabaseLogin : XtraForm
    {

        #region Globals

        /// <summary>
        /// Data source of cboProfiles, replaced on every LoadProfiles call; each item also serves
        /// as the combo's EditValue.
        /// </summary>
        private List<EncryptedConnection> profiles = new List<EncryptedConnection>();
        private bool OptionsVisited;
        /// <summary>
        /// Token from the last successful Authenticate call; it stays null until a login gets past
        /// authentication.
        /// </summary>
        public string JWT;
        /// <summary>
        /// True while Login is between authentication start and its finally block; the Enter-key
        /// handlers read it so a second Return press does not start a parallel login.
        /// </summary>
        private bool loginInProgress;

        #endregion

        #region Globals

        /// <summary>
        /// One shared generator for screenshot file names, so repeated snapshots don't reuse the
        /// same seed.
        /// </summary>
        private static readonly Random _rnd = new Random();
        /// <summary>
        /// Last captured screenshot, plus the width (FW) and height (FH) read from the display
        /// context and used to size it.
        /// </summary>
        private static Bitmap oBackground;
        private static int FW;
        private static int FH;

        #endregion
        #region Constructor

        public frmDatabaseLogin()
        {
            // Load and Activated are wired before InitializeComponent, so they are in place even
            // if building the controls throws and the catch below only shows a message.
            Load += frmDatabaseLogin_Load;
            Activated += frmDatabaseLogin_Activated;
            try
            {
                // This subscription is process-wide and is never removed; UI-thread exceptions
                // from any form reach UnhandledExceptionHandler from here on.
                Application.ThreadException += (ThreadExceptionEventHandler)UnhandledExceptionHandler;
                InitializeComponent();
                Functions.CheckLTODate = true;
                // Registers the sink in DevExpress's default MVVM service container before any
                // main-window code runs.
                DevExpress.Mvvm.ServiceContainer.Default.RegisterService((WinFormsExceptionSink)new WinFormsExceptionSink(), false);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("There was an issue loading the login screen: {0}", (object)ex.Message));
            }
        }

        #endregion

        #region Events

        private void frmDatabaseLogin_Load(object sender, EventArgs e)
        {
            // Registry.GetValue returns the supplied "" when the value is missing and null when
            // the key is missing; the 'as string' cast also yields null for a non-string value, so
            // the box may start empty.
            this.txtUserName.Text = (Registry.GetValue((string)Functions.regStartupKey, "Username", (object)"") as string);
            // A true result from subs.getFrameworkVersion triggers the install prompt; answering
            // Yes only launches net461.exe from the startup folder and does not wait for it.
            if (subs.getFrameworkVersion())
            {
                if (XtraMessageBox.Show("e-manage | ONE is moving to the .net Framework version 4.6.1 shortly and your computer does not have it installed. You can install from the Configure User Settings window if you do not do it now but it must be installed by February 1, 2016." + Environment.NewLine + "Would you like to install it now?", ".net Framework 4.6.1 Installation", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    Process.Start(Application.StartupPath + "\\net461.exe");
            }
            // Runs after the username is filled in, so LoadProfiles can open the profile window
            // over an already prepared form when no profiles exist.
            this.LoadProfiles();
        }

        public void LoadProfileWindow()
        {
            // The window is shown modeless and receives this form, so it can call back into it
            // while both stay open.
            frmConnectionChange frmConnectionChange = new frmConnectionChange(this);
            frmConnectionChange.Show();
            if (this.cboProfiles.EditValue != null)
            {
                // Preselects the current profile by its display text, so editing starts on the
                // profile the user had chosen.
                frmConnectionChange.cboConnections.Text = this.cboProfiles.Text;
            }
            frmConnectionChange.Focus();
            frmConnectionChange.txtName.Focus();
            // Subscribed after Show; every later ProfileListingChanged rebinds the combo through
            // FowardLoadProfiles.
            frmConnectionChange.ProfileListingChanged += this.FowardLoadProfiles;
        }

        public bool CheckLicensing(EMDataContext context)
        {
            // Licensing data comes from a separate live-update database; its connection string
            // comes from Functions, not from the chosen profile.
            EMLiveUpdateContext updateContext = new EMLiveUpdateContext(Functions.LiveUpdateConnectionString, 0);
            EMLicensingServiceRepository repository = new EMLicensingServiceRepository(context, updateContext);
            // The key is MelbeRelId from the first GlobalSettings row; with no rows it is null and
            // is still passed on.
            string updateId = context.GlobalSettings.Select(g => g.MelbeRelId).FirstOrDefault();
            try
            {
                // A license failure is signalled by an exception; its message is shown as-is and
                // the login stops through the false return.
                repository.IsLicenseValid(this.txtUserName.Text, updateId);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                return false;
            }
            // Reached only when validation did not throw; both values are stored in Functions for
            // later use by the rest of the program.
            Functions.licx = repository.GetLicenseCount(updateId);
            // Reads the first marketplace customer with the same update id. A null flag and a
            // missing row both come out false, the latter as the default bool.
            Functions.ZipcodeImportEnabled = updateContext.MarketplaceCustomers
                .Where(m => m.UpdateId == updateId)
                .Select(m => m.ZipcodeImportEnabled ?? false)
                .FirstOrDefault();
            return true;
        }

        public bool CheckAnyRights()
        {
            // Reads the session started in Login, so it must run after em7User.StartSession.
            bool hasAnyRights = em7User.CurrentUser.HasOneorMoreRights();
            if (!hasAnyRights)
            {
                XtraMessageBox.Show("You do not have any rights assigned, you may not access e-manage without any rights");
                hasAnyRights = false;
            }

            return hasAnyRights;
        }

        /// <summary>
        /// Opens the windows saved as the user's startup list, in the order the repository returns
        /// them.
        /// </summary>
        private async Task LoadStartupWindows()
        {
            // The context is tied to the signed-in user's id and is disposed once the list has
            // been read and every window opened.
            using (var context = new EMDataContext(EMGlobal.ConnectionString, em7User.CurrentUser.UserID))
            {
                EMUserRepository userRepo = new EMUserRepository(context);
                List<string> windows = await userRepo.GetStartupWindowsForUser(em7User.CurrentUser.UserID);
                foreach (string window in windows)
                {
                    // Matches exact strings; a name outside these cases is skipped without notice.
                    switch (window)
                    {
                        case "Message Center":
                            // 'continue' inside the switch moves the foreach on to the next name,
                            // so a window already open is not opened twice. Example: "Dashboard"
                            // listed while frmDashboardViewer is open goes straight to the next
                            // entry.
                            if (subs.CheckIfSingletonWindow(typeof(CallCenter).ToString()))
                                continue;
                            CallCenter frm = new CallCenter();
                            subs.AddNewMDIWindow(frm);
                            break;
                        case "Dashboard":
                            if (subs.CheckIfSingletonWindow(typeof(frmDashboardViewer).ToString()))
                                continue;
                            frmDashboardViewer frmDashboard = new frmDashboardViewer();
                            subs.AddNewMDIWindow(frmDashboard);
                            break;
                        case "Support Center":
                            if (subs.CheckIfSingletonWindow(typeof(SupportCenter).ToString()))
                                continue;
                            SupportCenter frmSupport = new SupportCenter();
                            subs.AddNewMDIWindow(frmSupport);
                            break;
                        case "Install":
                            NewMenuStuff.OpenInstallationCalendar();
                            break;
                        case "Time":
                            NewMenuStuff.OpenTimeClock();
                            break;
                        // Launcher is added as a tool window, not as an MDI child, unlike the
                        // window cases above it.
                        case "Launcher":
                            Launcher frmLauncher = new Launcher();
                            subs.AddDXToolWindow(frmLauncher, "Startup Window Settings", null);
                            break;
                        case "Service":
                            NewMenuStuff.OpenServiceCalendar(0, "");
                            break;
                        case "Events":
                            ContactMenu.EventSchedule(0, 0, 0);
                            break;
                        case "Outlook":
                            ContactMenu.OpenOutlook();
                            break;
                        case "ActionsToPerform":
                            if (subs.CheckIfSingletonWindow(typeof(ActionsToPerformGrid).ToString()))
                                continue;
                            ActionsToPerformGrid frmAction = new ActionsToPerformGrid();
                            frmAction.Text = "Actions to Perform";
                            subs.AddNewMDIWindow(frmAction);
                            break;
                    }
                }
            }

        }

        /// <summary>
        /// Rebinds the profile combo from ConnectionProfileService and reselects the profile
        /// recorded as last used; it is also run before each drop-down and on
        /// ProfileListingChanged.
        /// </summary>
        public void LoadProfiles()
        {
            try
            {
                // Columns are cleared first because the single "name" column is added again on
                // each call; without this they would pile up.
                this.cboProfiles.Properties.Columns.Clear();
                string LastProfile = ConnectionProfileService.GetLastConnectionProfile();
                this.profiles = ConnectionProfileService.GetConnectionProfiles();
                if (this.profiles != null)
                {
                    foreach (EncryptedConnection profile in this.profiles)
                    {
                        // Null and empty names are compared as "", so with no last profile
                        // recorded an unnamed profile is selected. Example: last "Office",
                        // profiles "Home" and "Office", so EditValue becomes "Office"; if two
                        // profiles share the name, the later one wins because the loop doesn't
                        // stop.
                        if ((string.IsNullOrEmpty(profile.name) ? "" : profile.name) == (string.IsNullOrEmpty(LastProfile) ? "" : LastProfile))
                        {
                            (this.cboProfiles).EditValue = profile;
                        }
                    }
                    // The combo shows one column, the profile name, sorted on that column.
                    LookUpColumnInfo[] cols = new LookUpColumnInfo[]
                    {
                    new LookUpColumnInfo("name", "Profile Name")
                    };
                    (this.cboProfiles.Properties).DataSource = this.profiles;
                    this.cboProfiles.Properties.Columns.AddRange(cols);
                    (this.cboProfiles.Properties).DisplayMember = "name";
                    this.cboProfiles.Properties.SortColumnIndex = 0;
                }
                else
                {
                    // Only a null list opens the profile window; an empty list is bound as-is and
                    // leaves nothing to pick.
                    this.LoadProfileWindow();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("There was an issue loading the profiles: {0}", (object)ex.Message));
            }
        }

        private void FowardLoadProfiles(object sender, EventArgs e)
        {
            this.LoadProfiles();
        }

        /// <summary>
        /// Because this is async void, callers can't await it. An exception thrown outside the try
        /// below is raised on the UI synchronization context, where the constructor's
        /// ThreadException handler sees it.
        /// </summary>
        public async void Login()
        {
            EMDataContext context;
            // GetType() must equal the type exactly, so a derived type or any other EditValue
            // takes the "select a profile" branch.
            if (cboProfiles.EditValue != null && cboProfiles.EditValue.GetType() == typeof(EncryptedConnection))
            {
                this.Cursor = Cursors.WaitCursor;
                // These registry writes happen before authentication, so the typed username is
                // remembered even when the login then fails.
                Registry.SetValue(Functions.regStartupKey, "Username", (object)this.txtUserName.Text);
                Registry.SetValue(Functions.regStartupKey, "AppPath", (object)Application.StartupPath);
                Registry.SetValue(Functions.regStartupKey, "911Update", (object)"1");
                Functions.profile = (EncryptedConnection)this.cboProfiles.EditValue;
                // TrimEnd strips trailing whitespace from the stored cipher text before
                // decryption. The decrypted result becomes the connection string for every later
                // step, and these static fields are how other code reaches it.
                Functions.ADONet = Functions.strKey.Decrypt(Functions.profile.encr?.TrimEnd());
                EMGlobal.ConnectionString = Functions.ADONet;
                Functions.dConUpdateQuery = new SqlConnection(Functions.ADONet);
                Functions.dComUpdateQuery = new SqlCommand("", Functions.dConUpdateQuery);
                // Context created with user id 0, as no user is known yet; the repositories used
                // below share it.
                context = new EMDataContext(EMGlobal.ConnectionString, 0);
                // Licensing is checked before any credentials are sent; a false result returns
                // before the try, so its finally, which restores the cursor and button, does not
                // run.
                if (!this.CheckLicensing(context))
                    return;
            }
            else
            {
                XtraMessageBox.Show("Please select a profile, or create one by clicking on 'Manage Profiles'");
                return;
            }

            try
            {
                loginInProgress = true;
                btnLogin.Enabled = false;
                // Every single quote is doubled before the credentials are passed on, e.g. O'Neil
                // becomes O''Neil; the password gets the same treatment.
                string username = this.txtUserName.Text.Replace("'", "''");
                var pass = this.txtPassword.Text.Replace("'", "''");
                // Clients.Desktop tells the service which kind of client is signing in; the JWT
                // result supplies both the token and the numeric user id used for the rest of the
                // method.
                var jWTResult = await AuthenticationService.Authenticate(username, pass, EMGlobal.ConnectionString, Clients.Desktop);
                JWT jwt = jWTResult;
                JWT = jwt.Token;
                int uid = jwt.UserID;

                EMInitUserSettingsRepository initUserSettingsRepository = new EMInitUserSettingsRepository(context);
                EMUserRepository userRepo = new EMUserRepository(context);
                EMUser user = await userRepo.InitalizeUser(uid);

                // MFAFormOpen returns only on a result that is neither Cancel nor No; Cancel
                // throws LoginException, which the catch below shows as a message.
                if (user.MFA.UseMFA)
                    MFAFormOpen(user);

                // A forced change always prompts. Otherwise the change date plus
                // PasswordChangeDays is compared with now. Example: last change 40 days ago with
                // "30" gives a date 10 days back, which is earlier than now, so ResetPassword
                // runs. "Never" becomes 0 days, so the change date itself is compared.
                if (user.PasswordChangeForce == 1 || (user.ChangePassword && user.LastPasswordChange.HasValue && !string.IsNullOrEmpty(user.PasswordChangeDays) && user.LastPasswordChange.Value.AddDays(Convert.ToDouble((user.PasswordChangeDays == "Never") ? 0 : Convert.ToDouble(user.PasswordChangeDays))) < DateTime.Now))
                    ResetPassword(uid, user.PasswordChangeDays, user.PasswordChangeForce.Value, user);

                int? userID;
                // User id 1 may pick another user to act as; cancelling the dialog keeps id 1.
                if (uid == 1)
                {
                    var loginAs = new LoginAsForm(userRepo);

                    if (loginAs.ShowDialog() == DialogResult.OK)
                    {
                        userID = loginAs.SelectedUserId;
                    }
                    else
                    {
                        userID = uid;
                    }

                }
                else
                {
                    userID = uid;
                }

                // SelectedUserId is nullable, so an OK with no selection stops here with a message
                // instead of failing inside the repository.
                if (userID == null)
                    throw new Exception("User ID is null");

                var authUser = new em7User();
                // Settings are loaded for the chosen user, while StartUserSession below is given
                // the authenticated uid; these differ only on the id 1 path.
                var savedSettings = initUserSettingsRepository.Get(userID.Value);
                authUser.Initialize(savedSettings);

                initUserSettingsRepository.StartUserSession(uid);

                em7User.StartSession(authUser);

                var logged = EMGlobal.LoggedInUser;
                // An already set LoggedInUser is kept. Otherwise the user loaded above is reused
                // when the ids match, and a second InitalizeUser call is made only for a user
                // picked on the id 1 path.
                EMGlobal.LoggedInUser = logged ?? (uid == userID ? user : await userRepo.InitalizeUser(userID.Value));

            }
            catch (Exception ex)
            {
                // Any failure from authentication through session start ends the login here with
                // its message, and the form stays usable.
                XtraMessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                // The finally runs on success too, so the form's controls are reset before the
                // main window is built.
                this.txtPassword.SelectAll();
                this.txtPassword.Focus();
                this.Cursor = Cursors.Default;
                btnLogin.Enabled = true;
                loginInProgress = false;
            }

            // Rights are checked only after the session exists; without any rights the method
            // returns and the login form stays visible.
            if (!CheckAnyRights())
                return;

            // The profile is recorded as last used only after a fully successful sign-in, which is
            // what LoadProfiles preselects next time.
            ConnectionProfileService.UpdateLastConnectionProfile(Functions.profile);
            Functions.UserID = em7User.CurrentUser.UserID;
            // Stored so the global exception handler can reach this instance; the form is hidden,
            // not closed, so it stays alive.
            Functions.frmLogin = this;
            Hide();
            Visible = false;
            Functions.ShowExplorer = new Main();
            // Both main forms are constructed, but only ShowExplorer is shown here.
            Functions.NewMainForm = new MainForm();
            Functions.ShowExplorer.Show();
            Functions.ShowExplorer.Focus();
            Functions.Perform = true;
            Functions.ShowExplorer.Focus();
            Functions.ShowExplorer.WindowState = FormWindowState.Maximized;
            this.Cursor = Cursors.Default;
            Functions.ShowExplorer.ResumeLayout();
            EMGridUpdateMappings.RegisterAll();
            // A separate connection is opened for building the drop-down lists and closed right
            // after.
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            ddlists.CreateDDLists(conn);
            conn.Close();
            // The toolbar button follows the user's e-mail integration flag unless
            // Functions.DisableOutlook is set.
            if (!Functions.DisableOutlook)
                Functions.ShowExplorer.UltraToolbarsManager1.Tools["btnOutlook"].SharedProps.Enabled = em7User.CurrentUser.IntegrateOutlookEmail;
            subs.FormBackgroundChangerRemade((Control)Functions.ShowExplorer);
            subs.ReccursiveColorChangeRemade((Control)Functions.ShowExplorer);
            Functions.ShowExplorer.ForceCheckForAlerts(true);
            // Non-short-circuit OR over plain booleans: any of the three integration flags creates
            // the security manager, and a failure to create it is ignored.
            if (em7User.CurrentUser.IntegrateOutlookCalendar | em7User.CurrentUser.IntegrateOutlookContacts | em7User.CurrentUser.IntegrateOutlookEmail)
            {
                try
                {
                    Functions.SecurityManager1 = new AddinExpress.Outlook.SecurityManager();
                }
                catch
                {
                }
            }
            // The handlers are detached while the search-delay text is written and StartupRights
            // runs, then attached again below, so these setup changes don't reach the tool
            // handlers. The delay is stored in milliseconds and shown in seconds, e.g. 1500
            // becomes "1.5".
            Functions.ShowExplorer.UltraToolbarsManager1.ToolClick -= new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(Functions.ShowExplorer.UltraToolbarsManager1_ToolClick);
            Functions.ShowExplorer.UltraToolbarsManager1.ToolValueChanged -= new Infragistics.Win.UltraWinToolbars.ToolEventHandler(Functions.ShowExplorer.UltraToolbarsManager1_ToolValueChanged);
            (Functions.ShowExplorer.UltraToolbarsManager1.Tools["txtSearchDelay"] as TextBoxTool).Text = (em7User.CurrentUser.StartSearchAfter / 1000.0).ToString();
            Functions.ShowExplorer.StartupRights();
            Functions.ShowExplorer.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(Functions.ShowExplorer.UltraToolbarsManager1_ToolClick);
            Functions.ShowExplorer.UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(Functions.ShowExplorer.UltraToolbarsManager1_ToolValueChanged);

            // Startup windows open only after the main window is shown and its rights are applied,
            // since several are added as its MDI children.
            await LoadStartupWindows();

            // The alerts control lives in dcAlert, which becomes the pop-up content of the
            // btnAlerts tool below.
            Functions.ShowExplorer.AlertsControl1 = new AlertsControl();
            Functions.ShowExplorer.AlertsControl1.Dock = DockStyle.Fill;
            Functions.ShowExplorer.dcAlert.Controls.Add((Control)Functions.ShowExplorer.AlertsControl1);
            subs.UserControlBackgroundChanger((Control)Functions.ShowExplorer.AlertsControl1);
            Functions.ProfileText = this.cboProfiles.Text;
            VersionSpecificCode.SetMainWindowText();
            Functions.ShowExplorer.Refresh();
            Functions.ShowExplorer.Invalidate();
            // Zero or a negative value means no starting location is looked up.
            if (em7User.CurrentUser.MapStartingLocation > 0)
            {
                subs.GetMapStartingLocationLatLong(em7User.CurrentUser.MapStartingLocation);
            }
            // The default given in the call is returned when the registry value is absent.
            Functions.defaultMapProvider = Registry.GetValue(Functions.regStartupKey, "MapProvider", (object)"Bing") as string;
            (Functions.ShowExplorer.UltraToolbarsManager1.Tools["btnAlerts"] as PopupControlContainerTool).Control = Functions.ShowExplorer.dcAlert;
            if (this.chkLoadDayplanner.Checked)
            {
                Functions.ShowExplorer.LoadDayPlanner();
            }

            // Starts the update session for the main window; a missing UpdateFeedUrl setting is
            // passed on as null by ConfigurationManager.
            UpdateSession.Start(
                Functions.ShowExplorer,
                Functions.LiveUpdateConnectionString,
                Functions.CustomerID,
                ConfigurationManager.AppSettings["UpdateFeedUrl"]);

            // BeginInvoke queues the prompt until after the current message is handled, and the
            // checks skip it once the main window has been disposed.
            PromptContent updateFailureNotice = UpdateSession.TakeApplyFailureNotice();
            if (updateFailureNotice != null
                && Functions.ShowExplorer != null
                && !Functions.ShowExplorer.IsDisposed)
                Functions.ShowExplorer.BeginInvoke(new Action(() =>
                    UpdatePrompts.Show(Functions.ShowExplorer, updateFailureNotice)));

            // CustomerID is passed as a lambda, so it is read when the telemetry code invokes it
            // rather than now; the null-conditionals allow for an unset LoggedInUser.
            InstallationTelemetry.SendInBackground(
                Functions.LiveUpdateConnectionString,
                () => Functions.CustomerID,
                EMGlobal.LoggedInUser?.ID,
                EMGlobal.LoggedInUser?.UserName);

            RetireRetry.RunAfterSignIn(Functions.ShowExplorer, Functions.LiveUpdateConnectionString);

            LegacyShortcuts.RunAfterSignIn();

            SiblingShortcuts.RepairInBackground();

            ReleaseNotesPrompt.RunAfterSignIn(
                new ReleaseNotesPopupOpener(Functions.ShowExplorer));

            // '== true' also treats a null LoggedInUser as no right; the right name must match the
            // stored text exactly as written.
            if (EMGlobal.LoggedInUser?.CheckRight(
                "Can Perform Bookkeeping Fucntions With Quick Books 2003") == true)
                PrerequisitesPrompt.RunAfterSignIn(
                    Functions.ShowExplorer);

            // The tenant sync receives a decrypt delegate that uses Functions.strKey, so it can
            // decrypt stored values without being handed the key object.
            TenantUsageSync.RunInBackground(
                Functions.ADONet,
                Functions.LiveUpdateConnectionString,
                Functions.CustomerID,
                this.txtUserName.Text,
                encryptedString => Functions.strKey.Decrypt(encryptedString));
        }

        /// <summary>
        /// Recursive retry: a No result reopens a fresh MFA form, Cancel aborts the login by
        /// throwing, and any other result lets the login continue.
        /// </summary>
        private static void MFAFormOpen(EMUser user)
        {
            var mfa = new MFAForm(user);

            mfa.StartPosition = FormStartPosition.CenterScreen;
            var mfaResult = mfa.ShowDialog();
            if (mfaResult == DialogResult.Cancel)
                throw new LoginException("You may not log in until you verify with MFA. Please see your system administrator.");
            else if (mfaResult == DialogResult.No)
                MFAFormOpen(user);
        }

        /// <summary>
        /// Same pattern as MFAFormOpen: No shows the change-password form again, Cancel throws
        /// LoginException to stop the login, and other results return normally.
        /// </summary>
        private static void ResetPassword(int uid, string PasswordChangeDays, short PasswordChangeForce, EMUser user)
        {
            var resetPass = new ChangePasswordRequired(uid, PasswordChangeDays, PasswordChangeForce, user);
            var showResult = resetPass.ShowDialog();
            if (showResult == DialogResult.Cancel)
                throw new LoginException("You may not log in until you change your password. Please see your system administrator.");
            else if (showResult == DialogResult.No)
                ResetPassword(uid, PasswordChangeDays, PasswordChangeForce, user);
        }

        /// <summary>
        /// The editors are set to NoBorder, so this one-pixel line along the bottom edge, in the
        /// blue used across the form, is their only visible edge; the two handlers below do the
        /// same for the password and profile editors.
        /// </summary>
        private void txtUserName_Paint(object sender, PaintEventArgs e)
        {
            if (sender is TextEdit)
            {
                TextEdit textEdit = sender as TextEdit;
                using (Pen p = new Pen((Color.FromArgb(0, 133, 201)), 1))

                {
                    e.Graphics.DrawLine(p, 0, textEdit.Height - 1, textEdit.Width, textEdit.Height - 1);
                }
            }
        }
        private void txtPassword_Paint(object sender, PaintEventArgs e)
        {
            if (sender is TextEdit)
            {
                TextEdit textEdit = sender as TextEdit;
                using (Pen p = new Pen((Color.FromArgb(0, 133, 201)), 1))

                {
                    e.Graphics.DrawLine(p, 0, textEdit.Height - 1, textEdit.Width, textEdit.Height - 1);
                }
            }
        }

        private void cboProfiles_Paint(object sender, PaintEventArgs e)
        {
            if (sender is LookUpEdit)
            {
                LookUpEdit cboEdit = sender as LookUpEdit;
                using (Pen p = new Pen((Color.FromArgb(0, 133, 201)), 1))

                {
                    e.Graphics.DrawLine(p, 0, cboEdit.Height - 1, cboEdit.Width, cboEdit.Height - 1);
                }
            }
        }

        /// <summary>
        /// Checks only for a non-null EditValue; Login still rejects a value that is not an
        /// EncryptedConnection.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (this.cboProfiles.EditValue != null)
            {
                Functions.ProfileText = this.cboProfiles.Text;
                this.Login();
            }
            else
            {
                XtraMessageBox.Show("Please choose a profile");
            }
        }

        private void btnProfiles_Click(object sender, EventArgs e)
        {
            this.LoadProfileWindow();
        }

        /// <summary>
        /// Return in the username, profile or password editor starts Login unless one is already
        /// running; unlike the button, these don't set ProfileText first, which Login sets later
        /// anyway.
        /// </summary>
        private void txtUserName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !this.loginInProgress)
            {
                this.Login();
            }
        }

        private void cboProfiles_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !this.loginInProgress)
            {
                this.Login();
            }
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !this.loginInProgress)
            {
                this.Login();
            }
        }

        private void txtUserName_Enter(object sender, EventArgs e)
        {
            this.txtUserName.SelectAll();
        }

        private void txtPassword_Enter(object sender, EventArgs e)
        {
            this.txtPassword.SelectAll();
        }

        /// <summary>
        /// Reloads before every drop-down so profiles edited in the profile window appear, and this
        /// also reselects the last-used profile if one matches.
        /// </summary>
        private void cboProfiles_BeforePopup(object sender, EventArgs e)
        {
            LoadProfiles();
        }

        #region Exception Handler
        /// <summary>
        /// General Exception Handler, prompts user with Screenshot and Message submit box.
        /// </summary>

        public static void UnhandledExceptionHandler(object sender, ThreadExceptionEventArgs e)
        {
            // Messages containing any of the listed fragments are ignored apart from the cursor
            // reset at the end; matching is case-sensitive substring search.
            try
            {
                if (!(e.Exception.Message.Contains("Controls cannot be added directly to the UltraExpandableGroupBox")
                || e.Exception.Message.Contains("Error creating window handle")
                || e.Exception.Message.Contains("Cannot access a disposed object.")
                || e.Exception.Message.Contains("SQL Server does not exist or access denied.")
                || e.Exception.Message.Contains("A generic error occurred in GDI+.")
                || e.Exception.Message.Contains("Key not found")
                || e.Exception.Message.Contains("transport-level")
                || e.Exception.Message.Contains("A network-related or instance-specific")
                || e.Exception.Message.Contains("The operation completed successfully")
                || e.Exception.Message.Contains("Out of memory")))

                {
                    // Compared in upper case, so any casing of this message repaints the toolbar
                    // area through the login form and skips error logging.
                    if (e.Exception.Message.ToUpper().Contains("PARAMETER IS NOT VALID"))
                    {
                        Functions.frmLogin.ResetExceptionState();

                        return;
                    }

                    if (Functions.ErrorTable != null)
                    {
                        // Keeps at most four rows: when a fifth error arrives the table is cleared
                        // first, so it then holds one row.
                        if (Functions.ErrorTable.Rows.Count > 3)
                            Functions.ErrorTable.Rows.Clear();
                        DataRow dataRow1 = Functions.ErrorTable.NewRow();
                        dataRow1[0] = (object)new DetailedException(e.Exception);
                        Functions.ErrorTable.Rows.Add(dataRow1);
                        // Each recorded error also saves a screenshot; the main window's
                        // ErrorVisible is set even when the table is null.
                        frmDatabaseLogin.Snapshot(0);
                    }
                    Functions.ShowExplorer.ErrorVisible = true;
                    Cursor.Current = Cursors.Default;
                }
                Cursor.Current = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                // A failure inside the handler only goes to the console, so handling an error
                // can't raise another.
                Console.WriteLine(ex.Message);
            }
        }
        #endregion

        #region Screenshot function

        /// <summary>
        /// Screen snapshot.
        /// </summary>
        public static void Snapshot(int m)
        {
            // Copies the whole display into a memory bitmap via GDI and saves it as a JPEG named
            // with a random number, which is also added to subs.ErrorList so the file can be found
            // later.
            try
            {
                int dc = frmDatabaseLogin.CreateDC("DISPLAY", "", "", "");
                int memoryDc = frmDatabaseLogin.CreateCompatibleDC(dc);
                // The two device-capability indexes give the width and height used to size the
                // bitmap.
                FW = frmDatabaseLogin.GetDeviceCaps(dc, 8);
                FH = frmDatabaseLogin.GetDeviceCaps(dc, 10);
                int hBitmap1 = frmDatabaseLogin.CreateCompatibleBitmap(dc, FW, FH);
                int hObject = frmDatabaseLogin.SelectObject(memoryDc, hBitmap1);
                int hBitmap2 = frmDatabaseLogin.BitBlt(memoryDc, 0, 0, FW, FH, dc, 0, 0, 13369376);
                // Selecting the original object back returns the captured bitmap, so hBitmap3 is
                // the screenshot, and it is no longer selected into the DC when the DC is deleted.
                int hBitmap3 = frmDatabaseLogin.SelectObject(memoryDc, hObject);
                frmDatabaseLogin.DeleteDC(dc);
                frmDatabaseLogin.DeleteDC(memoryDc);
                // FromHbitmap builds a GDI+ copy, which is why the GDI bitmap can be deleted on
                // the next line.
                oBackground = Image.FromHbitmap(new IntPtr(hBitmap3));
                frmDatabaseLogin.DeleteObject(hBitmap3);
                // Random.Next excludes the upper bound, so names run from 1 to 149230; the target
                // folder must already exist or Save throws, and the catch discards that.
                var randInt = _rnd.Next(1, 149231);
                subs.ErrorList.Add(randInt);
                oBackground.Save(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + randInt.ToString() + "_ScreenShot.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            catch
            {
            }
        }

        /// <summary>
        /// GDI entry points used only by Snapshot; handles are declared as int here, and each
        /// returned handle is passed back in the same form.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "CreateDCA")]
        private static extern int CreateDC(
          string lpDriverName,
          string lpDeviceName,
          string lpOutput,
          string lpInitData);

        [DllImport("GDI32")]
        private static extern int CreateCompatibleDC(int hDC);

        [DllImport("GDI32")]
        private static extern int CreateCompatibleBitmap(
          int hDC,
          int nWidth,
          int nHeight);

        [DllImport("gdi32")]
        private static extern int GetDeviceCaps(int hdc, int nIndex);

        [DllImport("GDI32")]
        private static extern int SelectObject(int hDC, int hObject);

        [DllImport("GDI32")]
        private static extern int BitBlt(
          int srchDC,
          int srcX,
          int srcY,
          int srcW,
          int srcH,
          int desthDC,
          int destX,
          int destY,
          int op);

        [DllImport("GDI32")]
        private static extern int DeleteDC(int hDC);

        [DllImport("GDI32")]
        private static extern int DeleteObject(int hObj);

        #endregion

        #region Exception state reset.
        /// <summary>
        /// Through reflection, calls Control's non-public SetState on the main window's top toolbar
        /// dock area with a flag value and false. It then invalidates that area inside
        /// BeginUpdate/EndUpdate so the toolbars are redrawn.
        /// </summary>
        private void ResetExceptionState()
        {
            object[] parameters = new object[] { 0x400000, false };
            typeof(Control).InvokeMember("SetState",
                                           BindingFlags.NonPublic | BindingFlags.InvokeMethod | BindingFlags.Instance,
                                         null, Functions.ShowExplorer._Main_Toolbars_Dock_Area_Top, parameters);
            Functions.ShowExplorer.UltraToolbarsManager1.BeginUpdate();

            Functions.ShowExplorer.Invalidate(new Rectangle(Functions.ShowExplorer._Main_Toolbars_Dock_Area_Top.Location,
                                               Functions.ShowExplorer._Main_Toolbars_Dock_Area_Top.Size));

            Functions.ShowExplorer.UltraToolbarsManager1.EndUpdate();
        }
        #endregion

        #region Kill Process Functions

        /// <summary>
        /// Kill Process
        /// </summary>
        private void KillProcess(Process process)
        {
            // Any exception from Kill, such as for a process that has already exited, is
            // swallowed.
            try
            {
                process.Kill();
            }
            catch
            {
            }
        }
        #endregion

        #endregion

        #region Form Initializer

        /// <summary>
        /// Container that owns the image lists and is disposed in Dispose below.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControlItem layoutIemLogin;
        private System.Windows.Forms.ImageList _msgBoxImages;
        private System.Windows.Forms.ImageList _ImageList1;
        private DevExpress.XtraLayout.LayoutControl layoutControlLogin;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupLoginMain;
        private DevExpress.XtraEditors.ButtonEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton btnLogin;
        internal DevExpress.XtraEditors.LookUpEdit cboProfiles;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUserName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProfile;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.SimpleButton btnProfiles;
        private DevExpress.XtraEditors.SimpleButton btnOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProfiles;
        private DevExpress.XtraEditors.CheckEdit chkLoadOutlook;
        private DevExpress.XtraEditors.CheckEdit chkLoadDayplanner;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLoadDayplanner;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLoadOutlook;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.PictureEdit picLogo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLogo;
        private DevExpress.XtraEditors.LabelControl lblCopyright;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCopyrightLabel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Synchronized accessors lock on the form instance around each get and set; the next
        /// property uses the same pattern.
        /// </summary>
        internal virtual ImageList msgBoxImages
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _msgBoxImages;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _msgBoxImages = value;
            }
        }

        internal virtual ImageList ImageList1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ImageList1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ImageList1 = value;
            }
        }

        /// <summary>
        /// Designer-built layout. The Load Dayplanner and Load Outlook items start hidden and are
        /// toggled by btnOptions, and both checkboxes start checked. The password editor gets a
        /// glyph button wired to txtPassword_ButtonClick, and every layout item is wrapped in
        /// BeginInit/EndInit so the layout is computed once at the end.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatabaseLogin));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this._msgBoxImages = new System.Windows.Forms.ImageList(this.components);
            this._ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.layoutControlLogin = new DevExpress.XtraLayout.LayoutControl();
            this.lblCopyright = new DevExpress.XtraEditors.LabelControl();
            this.picLogo = new DevExpress.XtraEditors.PictureEdit();
            this.chkLoadOutlook = new DevExpress.XtraEditors.CheckEdit();
            this.chkLoadDayplanner = new DevExpress.XtraEditors.CheckEdit();
            this.btnProfiles = new DevExpress.XtraEditors.SimpleButton();
            this.btnOptions = new DevExpress.XtraEditors.SimpleButton();
            this.btnLogin = new DevExpress.XtraEditors.SimpleButton();
            this.txtPassword = new DevExpress.XtraEditors.ButtonEdit();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.cboProfiles = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutGroupLoginMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutIemLogin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProfile = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemOptions = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLoadDayplanner = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLoadOutlook = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemLogo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCopyrightLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemProfiles = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLogin)).BeginInit();
            this.layoutControlLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoadOutlook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoadDayplanner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProfiles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLoginMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIemLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadDayplanner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadOutlook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCopyrightLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // _msgBoxImages
            // 
            this._msgBoxImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this._msgBoxImages.ImageSize = new System.Drawing.Size(32, 32);
            this._msgBoxImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // _ImageList1
            // 
            this._ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_ImageList1.ImageStream")));
            this._ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this._ImageList1.Images.SetKeyName(0, "AddCompTrans.png");
            this._ImageList1.Images.SetKeyName(1, "User Business Male 3.png");
            this._ImageList1.Images.SetKeyName(2, "projectBrief.png");
            this._ImageList1.Images.SetKeyName(3, "Cash Stack.png");
            this._ImageList1.Images.SetKeyName(4, "SAGShield.png");
            this._ImageList1.Images.SetKeyName(5, "block.png");
            this._ImageList1.Images.SetKeyName(6, "STGuy.png");
            this._ImageList1.Images.SetKeyName(7, "supportGirlNew.png");
            this._ImageList1.Images.SetKeyName(8, "Status Flag Black.png");
            this._ImageList1.Images.SetKeyName(9, "Status Flag Blue.png");
            this._ImageList1.Images.SetKeyName(10, "Status Flag Green.png");
            this._ImageList1.Images.SetKeyName(11, "ProjectOnHold.png");
            this._ImageList1.Images.SetKeyName(12, "Status Flag Yellow.png");
            this._ImageList1.Images.SetKeyName(13, "folder-horizontal.png");
            this._ImageList1.Images.SetKeyName(14, "folder-horizontal-open.png");
            this._ImageList1.Images.SetKeyName(15, "mail--pencil.png");
            this._ImageList1.Images.SetKeyName(16, "mail-open.png");
            this._ImageList1.Images.SetKeyName(17, "(06,03).png");
            this._ImageList1.Images.SetKeyName(18, "SendEmailIM.png");
            this._ImageList1.Images.SetKeyName(19, "Fav16.png");
            this._ImageList1.Images.SetKeyName(20, "1616yellow.png");
            this._ImageList1.Images.SetKeyName(21, "ActiveGlyph.png");
            this._ImageList1.Images.SetKeyName(22, "Bar Scanner.png");
            this._ImageList1.Images.SetKeyName(23, "Barcode.png");
            this._ImageList1.Images.SetKeyName(24, "book-open-text-image.png");
            this._ImageList1.Images.SetKeyName(25, "Box.png");
            this._ImageList1.Images.SetKeyName(26, "cleanup.png");
            this._ImageList1.Images.SetKeyName(27, "TimeClockImage.png");
            this._ImageList1.Images.SetKeyName(28, "changecolors.png");
            this._ImageList1.Images.SetKeyName(29, "Component.png");
            this._ImageList1.Images.SetKeyName(30, "Contact Card.png");
            this._ImageList1.Images.SetKeyName(31, "Database.png");
            this._ImageList1.Images.SetKeyName(32, "(30,41).png");
            this._ImageList1.Images.SetKeyName(33, "mailwithshadow.png");
            this._ImageList1.Images.SetKeyName(34, "Favorites Find.png");
            this._ImageList1.Images.SetKeyName(35, "magnifier-medium-left.png");
            this._ImageList1.Images.SetKeyName(36, "Group Labor.png");
            this._ImageList1.Images.SetKeyName(37, "browserImage.png");
            this._ImageList1.Images.SetKeyName(38, "optionbuttonsUnChecked.png");
            this._ImageList1.Images.SetKeyName(39, "supportGirlNew.png");
            this._ImageList1.Images.SetKeyName(40, "nicecal16.png");
            this._ImageList1.Images.SetKeyName(41, "Cube4.png");
            this._ImageList1.Images.SetKeyName(42, "Scanner.png");
            this._ImageList1.Images.SetKeyName(43, "QuickQuoteIm.png");
            this._ImageList1.Images.SetKeyName(44, "flame16wshad.png");
            this._ImageList1.Images.SetKeyName(45, "ChatBubble2bw.png");
            this._ImageList1.Images.SetKeyName(46, "Target.png");
            this._ImageList1.Images.SetKeyName(47, "USB Drive.png");
            this._ImageList1.Images.SetKeyName(48, "Window Cascade.png");
            this._ImageList1.Images.SetKeyName(49, "magnifier-medium-left.png");
            this._ImageList1.Images.SetKeyName(50, "ExitEM12.png");
            this._ImageList1.Images.SetKeyName(51, "ServiceItems.png");
            this._ImageList1.Images.SetKeyName(52, "ProjectOnHold.png");
            this._ImageList1.Images.SetKeyName(53, "user-worker2.png");
            this._ImageList1.Images.SetKeyName(54, "bellIM.png");
            this._ImageList1.Images.SetKeyName(55, "mcImage.png");
            this._ImageList1.Images.SetKeyName(56, "NewLoggedIn.png");
            this._ImageList1.Images.SetKeyName(57, "NewLoggedOut.png");
            this._ImageList1.Images.SetKeyName(58, "Credit Card Stop.png");
            this._ImageList1.Images.SetKeyName(59, "documImage.png");
            this._ImageList1.Images.SetKeyName(60, "completedFlag.png");
            this._ImageList1.Images.SetKeyName(61, "Trash Can.png");
            this._ImageList1.Images.SetKeyName(62, "newPaintImage.png");
            this._ImageList1.Images.SetKeyName(63, "MyCompanyds.png");
            this._ImageList1.Images.SetKeyName(64, "flame16wshad.png");
            this._ImageList1.Images.SetKeyName(65, "exclamation-diamond-frame.png");
            this._ImageList1.Images.SetKeyName(66, "UserNotLoggedInbw.png");
            this._ImageList1.Images.SetKeyName(67, "UserLoggedInbw.png");
            this._ImageList1.Images.SetKeyName(68, "document-globe.png");
            this._ImageList1.Images.SetKeyName(69, "redo.png");
            this._ImageList1.Images.SetKeyName(70, "HighImportance.png");
            this._ImageList1.Images.SetKeyName(71, "Actions_EnvelopeOpen.png");
            this._ImageList1.Images.SetKeyName(72, "Actions_EnvelopeClose.png");
            // 
            // layoutControlLogin
            // 
            this.layoutControlLogin.Controls.Add(this.lblCopyright);
            this.layoutControlLogin.Controls.Add(this.picLogo);
            this.layoutControlLogin.Controls.Add(this.chkLoadOutlook);
            this.layoutControlLogin.Controls.Add(this.chkLoadDayplanner);
            this.layoutControlLogin.Controls.Add(this.btnProfiles);
            this.layoutControlLogin.Controls.Add(this.btnOptions);
            this.layoutControlLogin.Controls.Add(this.btnLogin);
            this.layoutControlLogin.Controls.Add(this.txtPassword);
            this.layoutControlLogin.Controls.Add(this.txtUserName);
            this.layoutControlLogin.Controls.Add(this.cboProfiles);
            this.layoutControlLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlLogin.Location = new System.Drawing.Point(0, 0);
            this.layoutControlLogin.Name = "layoutControlLogin";
            this.layoutControlLogin.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1269, 280, 975, 600);
            this.layoutControlLogin.Root = this.layoutGroupLoginMain;
            this.layoutControlLogin.Size = new System.Drawing.Size(778, 614);
            this.layoutControlLogin.TabIndex = 20;
            this.layoutControlLogin.Text = "layoutControl1";
            // 
            // lblCopyright
            // 
            this.lblCopyright.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.lblCopyright.Appearance.Options.UseForeColor = true;
            this.lblCopyright.Location = new System.Drawing.Point(288, 585);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(201, 19);
            this.lblCopyright.StyleController = this.layoutControlLogin;
            this.lblCopyright.TabIndex = 1003;
            this.lblCopyright.Text = "© Sample Vendor Inc.";
            // 
            // picLogo
            // 
            this.picLogo.EditValue = ((object)(resources.GetObject("picLogo.EditValue")));
            this.picLogo.Location = new System.Drawing.Point(155, 10);
            this.picLogo.Name = "picLogo";
            this.picLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picLogo.Size = new System.Drawing.Size(465, 103);
            this.picLogo.StyleController = this.layoutControlLogin;
            this.picLogo.TabIndex = 1001;
            // 
            // chkLoadOutlook
            // 
            this.chkLoadOutlook.EditValue = true;
            this.chkLoadOutlook.Location = new System.Drawing.Point(82, 553);
            this.chkLoadOutlook.Name = "chkLoadOutlook";
            this.chkLoadOutlook.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.chkLoadOutlook.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.chkLoadOutlook.Properties.Appearance.Options.UseFont = true;
            this.chkLoadOutlook.Properties.Appearance.Options.UseForeColor = true;
            this.chkLoadOutlook.Properties.Caption = "Load Outlook";
            this.chkLoadOutlook.Size = new System.Drawing.Size(614, 28);
            this.chkLoadOutlook.StyleController = this.layoutControlLogin;
            this.chkLoadOutlook.TabIndex = 8;
            this.chkLoadOutlook.ToolTip = "Open and connect with Outlook upon login.";
            this.chkLoadOutlook.CheckedChanged += new System.EventHandler(this.chkLoadOutlook_CheckedChanged);
            // 
            // chkLoadDayplanner
            // 
            this.chkLoadDayplanner.EditValue = true;
            this.chkLoadDayplanner.Location = new System.Drawing.Point(82, 521);
            this.chkLoadDayplanner.Name = "chkLoadDayplanner";
            this.chkLoadDayplanner.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.chkLoadDayplanner.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.chkLoadDayplanner.Properties.Appearance.Options.UseFont = true;
            this.chkLoadDayplanner.Properties.Appearance.Options.UseForeColor = true;
            this.chkLoadDayplanner.Properties.Caption = "Load Dayplanner";
            this.chkLoadDayplanner.Size = new System.Drawing.Size(614, 28);
            this.chkLoadDayplanner.StyleController = this.layoutControlLogin;
            this.chkLoadDayplanner.TabIndex = 7;
            this.chkLoadDayplanner.ToolTip = "Load Dayplanner Items upon login.";
            // 
            // btnProfiles
            // 
            this.btnProfiles.Appearance.BackColor = System.Drawing.Color.White;
            this.btnProfiles.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.btnProfiles.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnProfiles.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.btnProfiles.Appearance.Options.UseBackColor = true;
            this.btnProfiles.Appearance.Options.UseBorderColor = true;
            this.btnProfiles.Appearance.Options.UseFont = true;
            this.btnProfiles.Appearance.Options.UseForeColor = true;
            this.btnProfiles.Location = new System.Drawing.Point(544, 469);
            this.btnProfiles.Name = "btnProfiles";
            this.btnProfiles.Size = new System.Drawing.Size(152, 32);
            this.btnProfiles.StyleController = this.layoutControlLogin;
            this.btnProfiles.TabIndex = 6;
            this.btnProfiles.Text = "Profiles";
            this.btnProfiles.ToolTip = "Open the Profile Configuration Window.";
            this.btnProfiles.ToolTipTitle = "Configure Profiles";
            this.btnProfiles.Click += new System.EventHandler(this.btnProfiles_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.Appearance.BackColor = System.Drawing.Color.White;
            this.btnOptions.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnOptions.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.btnOptions.Appearance.Options.UseBackColor = true;
            this.btnOptions.Appearance.Options.UseFont = true;
            this.btnOptions.Appearance.Options.UseForeColor = true;
            this.btnOptions.Location = new System.Drawing.Point(82, 469);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(144, 32);
            this.btnOptions.StyleController = this.layoutControlLogin;
            this.btnOptions.TabIndex = 5;
            this.btnOptions.Tag = "Load Options";
            this.btnOptions.Text = "Options";
            this.btnOptions.ToolTip = "Enable / Disbale additional load options.";
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.btnLogin.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnLogin.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnLogin.Appearance.Options.UseBackColor = true;
            this.btnLogin.Appearance.Options.UseFont = true;
            this.btnLogin.Appearance.Options.UseForeColor = true;
            this.btnLogin.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnLogin.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnLogin.Location = new System.Drawing.Point(82, 411);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(4);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(614, 54);
            this.btnLogin.StyleController = this.layoutControlLogin;
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.EditValue = "";
            this.txtPassword.Location = new System.Drawing.Point(128, 235);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(4);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtPassword.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.txtPassword.Properties.Appearance.Options.UseBackColor = true;
            this.txtPassword.Properties.Appearance.Options.UseFont = true;
            this.txtPassword.Properties.Appearance.Options.UseForeColor = true;
            this.txtPassword.Properties.AutoHeight = false;
            this.txtPassword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.txtPassword.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtPassword.Properties.NullText = "Password";
            this.txtPassword.Properties.NullValuePrompt = "Password";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(568, 63);
            this.txtPassword.StyleController = this.layoutControlLogin;
            this.txtPassword.TabIndex = 2;
            this.txtPassword.ToolTip = "Enter your Password here.";
            this.txtPassword.ToolTipTitle = "Password";
            this.txtPassword.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPassword_ButtonClick);
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_Change);
            this.txtPassword.Paint += new System.Windows.Forms.PaintEventHandler(this.txtPassword_Paint);
            this.txtPassword.Enter += new System.EventHandler(this.txtPassword_Enter);
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // txtUserName
            // 
            this.txtUserName.EditValue = "";
            this.txtUserName.Location = new System.Drawing.Point(128, 154);
            this.txtUserName.Margin = new System.Windows.Forms.Padding(4);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtUserName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtUserName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.txtUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtUserName.Properties.Appearance.Options.UseFont = true;
            this.txtUserName.Properties.Appearance.Options.UseForeColor = true;
            this.txtUserName.Properties.AutoHeight = false;
            this.txtUserName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtUserName.Properties.NullText = "Username";
            this.txtUserName.Properties.NullValuePrompt = "Username";
            this.txtUserName.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorActiveAndFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue;
            this.txtUserName.Size = new System.Drawing.Size(568, 64);
            this.txtUserName.StyleController = this.layoutControlLogin;
            this.txtUserName.TabIndex = 1;
            this.txtUserName.ToolTip = "Enter your Username here.";
            this.txtUserName.ToolTipTitle = "Username";
            this.txtUserName.Paint += new System.Windows.Forms.PaintEventHandler(this.txtUserName_Paint);
            this.txtUserName.Enter += new System.EventHandler(this.txtUserName_Enter);
            this.txtUserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserName_KeyDown);
            // 
            // cboProfiles
            // 
            this.cboProfiles.Location = new System.Drawing.Point(128, 314);
            this.cboProfiles.Margin = new System.Windows.Forms.Padding(4);
            this.cboProfiles.Name = "cboProfiles";
            this.cboProfiles.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cboProfiles.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cboProfiles.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.cboProfiles.Properties.Appearance.Options.UseBackColor = true;
            this.cboProfiles.Properties.Appearance.Options.UseFont = true;
            this.cboProfiles.Properties.Appearance.Options.UseForeColor = true;
            this.cboProfiles.Properties.AutoHeight = false;
            this.cboProfiles.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cboProfiles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProfiles.Properties.NullText = "Connection Profile";
            this.cboProfiles.Properties.NullValuePrompt = "Connection Profile";
            this.cboProfiles.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboProfiles.Properties.PopupSizeable = false;
            this.cboProfiles.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cboProfiles.Size = new System.Drawing.Size(568, 63);
            this.cboProfiles.StyleController = this.layoutControlLogin;
            this.cboProfiles.TabIndex = 3;
            this.cboProfiles.ToolTip = "Select your Connection Profile.";
            this.cboProfiles.ToolTipTitle = "Connection Profile";
            this.cboProfiles.BeforePopup += new System.EventHandler(this.cboProfiles_BeforePopup);
            this.cboProfiles.Paint += new System.Windows.Forms.PaintEventHandler(this.cboProfiles_Paint);
            this.cboProfiles.Enter += new System.EventHandler(this.cboProfiles_Enter);
            this.cboProfiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboProfiles_KeyDown);
            // 
            // layoutGroupLoginMain
            // 
            this.layoutGroupLoginMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupLoginMain.GroupBordersVisible = false;
            this.layoutGroupLoginMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutIemLogin,
            this.layoutItemUserName,
            this.layoutItemPassword,
            this.layoutItemProfile,
            this.emptySpaceItem8,
            this.emptySpaceItem9,
            this.emptySpaceItem5,
            this.layoutItemOptions,
            this.layoutItemLoadDayplanner,
            this.layoutItemLoadOutlook,
            this.emptySpaceItem6,
            this.layoutItemLogo,
            this.layoutItemCopyrightLabel,
            this.emptySpaceItem3,
            this.emptySpaceItem1,
            this.layoutItemProfiles,
            this.emptySpaceItem4});
            this.layoutGroupLoginMain.Name = "Root";
            this.layoutGroupLoginMain.Padding = new DevExpress.XtraLayout.Utils.Padding(80, 80, 8, 8);
            this.layoutGroupLoginMain.Size = new System.Drawing.Size(778, 614);
            this.layoutGroupLoginMain.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 107);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(618, 37);
            // 
            // layoutIemLogin
            // 
            this.layoutIemLogin.Control = this.btnLogin;
            this.layoutIemLogin.Location = new System.Drawing.Point(0, 401);
            this.layoutIemLogin.MinSize = new System.Drawing.Size(67, 40);
            this.layoutIemLogin.Name = "layoutIemLogin";
            this.layoutIemLogin.Size = new System.Drawing.Size(618, 58);
            this.layoutIemLogin.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutIemLogin.TextVisible = false;
            // 
            // layoutItemUserName
            // 
            this.layoutItemUserName.Control = this.txtUserName;
            this.layoutItemUserName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutItemUserName.ImageOptions.SvgImage")));
            this.layoutItemUserName.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutItemUserName.Location = new System.Drawing.Point(0, 144);
            this.layoutItemUserName.Name = "layoutItemUserName";
            this.layoutItemUserName.Size = new System.Drawing.Size(618, 68);
            this.layoutItemUserName.Text = " ";
            this.layoutItemUserName.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutItemUserName.TextSize = new System.Drawing.Size(34, 24);
            // 
            // layoutItemPassword
            // 
            this.layoutItemPassword.Control = this.txtPassword;
            this.layoutItemPassword.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutItemPassword.ImageOptions.SvgImage")));
            this.layoutItemPassword.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutItemPassword.Location = new System.Drawing.Point(0, 225);
            this.layoutItemPassword.Name = "layoutItemPassword";
            this.layoutItemPassword.Size = new System.Drawing.Size(618, 67);
            this.layoutItemPassword.Text = " ";
            this.layoutItemPassword.TextSize = new System.Drawing.Size(34, 24);
            // 
            // layoutItemProfile
            // 
            this.layoutItemProfile.Control = this.cboProfiles;
            this.layoutItemProfile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutItemProfile.ImageOptions.SvgImage")));
            this.layoutItemProfile.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutItemProfile.Location = new System.Drawing.Point(0, 304);
            this.layoutItemProfile.Name = "layoutItemProfile";
            this.layoutItemProfile.Size = new System.Drawing.Size(618, 67);
            this.layoutItemProfile.Text = " ";
            this.layoutItemProfile.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutItemProfile.TextSize = new System.Drawing.Size(34, 24);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 212);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(618, 13);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 292);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(618, 12);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 495);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(618, 16);
            // 
            // layoutItemOptions
            // 
            this.layoutItemOptions.Control = this.btnOptions;
            this.layoutItemOptions.Location = new System.Drawing.Point(0, 459);
            this.layoutItemOptions.Name = "layoutItemOptions";
            this.layoutItemOptions.Size = new System.Drawing.Size(148, 36);
            this.layoutItemOptions.TextVisible = false;
            // 
            // layoutItemLoadDayplanner
            // 
            this.layoutItemLoadDayplanner.Control = this.chkLoadDayplanner;
            this.layoutItemLoadDayplanner.Location = new System.Drawing.Point(0, 511);
            this.layoutItemLoadDayplanner.Name = "layoutItemLoadDayplanner";
            this.layoutItemLoadDayplanner.Size = new System.Drawing.Size(618, 32);
            this.layoutItemLoadDayplanner.TextVisible = false;
            this.layoutItemLoadDayplanner.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemLoadOutlook
            // 
            this.layoutItemLoadOutlook.Control = this.chkLoadOutlook;
            this.layoutItemLoadOutlook.Location = new System.Drawing.Point(0, 543);
            this.layoutItemLoadOutlook.Name = "layoutItemLoadOutlook";
            this.layoutItemLoadOutlook.Size = new System.Drawing.Size(618, 32);
            this.layoutItemLoadOutlook.TextVisible = false;
            this.layoutItemLoadOutlook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(148, 459);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(314, 36);
            // 
            // layoutItemLogo
            // 
            this.layoutItemLogo.Control = this.picLogo;
            this.layoutItemLogo.Location = new System.Drawing.Point(73, 0);
            this.layoutItemLogo.Name = "layoutItemLogo";
            this.layoutItemLogo.Size = new System.Drawing.Size(469, 107);
            this.layoutItemLogo.TextVisible = false;
            // 
            // layoutItemCopyrightLabel
            // 
            this.layoutItemCopyrightLabel.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemCopyrightLabel.Control = this.lblCopyright;
            this.layoutItemCopyrightLabel.Location = new System.Drawing.Point(0, 575);
            this.layoutItemCopyrightLabel.Name = "layoutItemCopyrightLabel";
            this.layoutItemCopyrightLabel.Size = new System.Drawing.Size(618, 23);
            this.layoutItemCopyrightLabel.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(73, 107);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 371);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(618, 30);
            // 
            // layoutItemProfiles
            // 
            this.layoutItemProfiles.Control = this.btnProfiles;
            this.layoutItemProfiles.Location = new System.Drawing.Point(462, 459);
            this.layoutItemProfiles.Name = "layoutItemProfiles";
            this.layoutItemProfiles.Size = new System.Drawing.Size(156, 36);
            this.layoutItemProfiles.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(542, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(76, 107);
            // 
            // frmDatabaseLogin
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.ForeColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(778, 614);
            this.Controls.Add(this.layoutControlLogin);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmDatabaseLogin.IconOptions.Icon")));
            this.IconOptions.Image = global::mirevik.My.Resources.Resources.E;
            this.MaximizeBox = false;
            this.Name = "frmDatabaseLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLogin)).EndInit();
            this.layoutControlLogin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoadOutlook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoadDayplanner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProfiles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLoginMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIemLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadDayplanner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadOutlook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCopyrightLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Password Char
        private void txtPassword_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Switches between masking with '*' and '\0', which shows the password as plain text.
            if (this.txtPassword.Properties.PasswordChar.ToString() == "*")
            {
                this.txtPassword.Properties.PasswordChar = '\0';
            }
            else
            {
                this.txtPassword.Properties.PasswordChar = '*';
            }
        }
        #endregion

        #region btnOptions Click
        private void btnOptions_Click(object sender, EventArgs e)
        {
            // Both load options share one state: their visibility is read from the Dayplanner item
            // and applied to both.
            if (this.layoutItemLoadDayplanner.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                this.layoutItemLoadDayplanner.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutItemLoadOutlook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                this.layoutItemLoadDayplanner.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutItemLoadOutlook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }
        #endregion

        #region Disable Outlook CheckChanged
        private void chkLoadOutlook_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the checkbox into the global flag that Login reads before setting the toolbar
            // button.
            Functions.DisableOutlook = this.chkLoadOutlook.Checked;
        }
        #endregion

        #region txtPassword Change
        private void txtPassword_Change(object sender, EventArgs e)
        {
            // Runs only when the password text changes, reading the username length at that
            // moment; Login re-enables the button in its finally regardless.
            if (this.txtUserName.Text.Length > 0 & this.txtPassword.Text.Length > 0)
            {
                this.btnLogin.Enabled = true;
            }
            else
            {
                this.btnLogin.Enabled = false;
            }
        }

        #endregion

        private void frmDatabaseLogin_Activated(object sender, EventArgs e)
        {
            // When Load has prefilled a username, focus moves straight to the password each time
            // the form is activated.
            if (!string.IsNullOrEmpty(txtUserName.Text))
            {
                txtPassword.Focus();
                txtPassword.Select();
            }
        }

        private void cboProfiles_Enter(object sender, EventArgs e)
        {
            this.cboProfiles.SelectAll();
        }
    }
}
