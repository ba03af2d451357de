/*
 * Runs the login window. On load it restores the last username from the registry and fills the
 * profile lookup. If the program was started with an argument, it decrypts that argument as a
 * token and logs in without a password. Login takes the chosen connection profile and decrypts its
 * connection string into shared Functions state. It then authenticates, checks licensing, any
 * forced password change and rights, hides this form and opens a NewExplorer63 window. The profile
 * list reloads whenever the profile-management window raises its change event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using jalvoTec;

namespace lorleVo
{
    public partial class frmDatabaseLogin : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Bound as the DataSource of cboProfiles and replaced on each LoadProfiles call. It starts
        /// as an empty list, so it is not null before the first load.
        /// </summary>
        List<jalvoTec.Services.ConnectionProfiles.EncryptedConnection> profiles = new List<jalvoTec.Services.ConnectionProfiles.EncryptedConnection>();
        /// <summary>
        /// Set only on a command-line start; holds the decrypted token passed to ApplyExistingJWT.
        /// </summary>
        public string JWT;
        public frmDatabaseLogin()
        {
            // Load and Activated fire only after the constructor returns, so the controls built by
            // InitializeComponent exist when their handlers run.
            this.Load += frmDatabaseLogin_Load;
            this.Activated += frmDatabaseLogin_Activated;
            try
            {
                this.InitializeComponent();                

                Functions.CheckLTODate = true;

            }
            catch (Exception e)
            {
                // The error and stack trace are shown and swallowed, so the constructor itself
                // does not throw.
                XtraMessageBox.Show($"Could not load the Login form. {Environment.NewLine} {e.Message} {Environment.NewLine} {e.StackTrace}");
            }
        }
        private void frmDatabaseLogin_Load(object sender, EventArgs e)
        {
            // Registry.GetValue returns the "" default when the value name is missing, but null
            // when the key itself is absent; "as string" also gives null for a non-string value.
            this.txtUserName.Text = Registry.GetValue(Functions.regStartupKey, "Username", "") as string;

            // Runs before the command-line login, so the last-used profile is already selected
            // when Login checks cboProfiles.EditValue.
            LoadProfiles();

            try
            {
                
                // Element 0 is the program's own path, so a count above one means at least one
                // real argument; only s[1] is read.
                string[] s = Environment.GetCommandLineArgs();
                if(s.Count() > 1)
                {
                    this.JWT = Convert.ToString(Functions.strKey.Decrypt(s[1]));
                    
                    // With ignoreLogout set, Authenticate takes this stored user ID instead of
                    // calling the password service.
                    Functions.UserID = jalvoTec.Services.Auth.AuthorizedClient.ApplyExistingJWT(JWT).UserID;
                    Functions.ignoreLogout = true;
                    Login();
                    // Load runs before the form is first shown, so the show that follows can undo
                    // any hiding Login did. lo hides the form on its next change to visible and
                    // then detaches itself.
                    this.VisibleChanged += lo;
                }
            }
            catch { }
                
            
            

        }
        /// <summary>
        /// Only the password's TextChanged is wired here, so the button state is recomputed when
        /// the password changes, not when only the username does.
        /// </summary>
        private void txtPassword_Change(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.txtUserName.Text) && !String.IsNullOrEmpty(this.txtPassword.Text))
            {
                this.btnLogin.Enabled = true;
            }
            else
            {
                this.btnLogin.Enabled = false;
            }
        }
        /// <summary>
        /// A valid license is signalled by IsLicenseValid not throwing. Any exception is shown and
        /// turns into false, which makes Login stop.
        /// </summary>
        public bool CheckLicensing(jalvoTec.EMDataContext context)
        {
            jalvoTec.EMLiveUpdateContext updateContext = new jalvoTec.EMLiveUpdateContext(Functions.strKey.Decrypt(""), -1);
            jalvoTec.Repositories.EMLicensingServiceRepository licRepo = new jalvoTec.Repositories.EMLicensingServiceRepository(context, updateContext);

            // FirstOrDefault yields null when GlobalSettings has no rows, and that null is passed
            // on as the database ID.
            string databaseId = context.GlobalSettings.Select(g => g.MelbeRelId).FirstOrDefault();
            
            try
            {

                // Only an exception counts as failure here; the method's return value is
                // discarded.
                licRepo.IsLicenseValid(this.txtUserName.Text, databaseId);
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message);
				return false;
			}
            return true;
        }
        /// <summary>
        /// Reads em7User.CurrentUser, so it must run after Authenticate has started the session. It
        /// returns false after showing a message when the user holds no rights.
        /// </summary>
        public bool CheckAnyRights()
        {
            bool HasOneorMoreRights = em7User.CurrentUser.HasOneorMoreRights();

            if (!HasOneorMoreRights)
            {
                XtraMessageBox.Show("You do not have any rights assigned, you may not access e-manage without any rights");
                HasOneorMoreRights = false;
            }
            return HasOneorMoreRights;

        }
        /// <summary>
        /// Columns are cleared first because this runs again each time the profile window reports a
        /// change. Without the clear, repeated calls would stack duplicate "name" columns.
        /// </summary>
        public void LoadProfiles()
        {
            try
            {

                //clear the columns
                this.cboProfiles.Properties.Columns.Clear();

                string lastProfile = jalvoTec.Services.ConnectionProfiles.ConnectionProfileService.GetLastConnectionProfile();
                              
                
                profiles = jalvoTec.Services.ConnectionProfiles.ConnectionProfileService.GetConnectionProfiles();

                

                if (profiles != null)
                {
                    //select the last used profile
                  
                    foreach (var p in profiles)
                    {
                        // Null names compare as "", so a null last profile matches a profile with
                        // a null or empty name. The loop does not break, so with duplicate names
                        // the last match in list order ends up selected.
                        if ((p.name ?? "") == (lastProfile ?? ""))
                        {
                            this.cboProfiles.EditValue = p;
                        }

                    }


                    
                    // Initialize the columns to add to your lookupEdit
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo[] columns = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                         new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "Profile Name")
                    };

                    //set the source
                    this.cboProfiles.Properties.DataSource = profiles;
                    //add the columns
                    this.cboProfiles.Properties.Columns.AddRange(columns);
                    //set the display property name, 
                    this.cboProfiles.Properties.DisplayMember = "name";
                    //sort by column zero
                    this.cboProfiles.Properties.SortColumnIndex = 0;

                    
                }
                else
                {
                    // A null list opens the profile manager instead, and the lookup keeps whatever
                    // data source it already had.
                    LoadProfileWindow();                   
                }


            }
            catch (Exception e)
            {
                // The error is reported, not rethrown, so frmDatabaseLogin_Load goes on to the
                // command-line check.
                XtraMessageBox.Show(string.Format("There was an issue loading the profiles: {0}", e.Message));
            }
        }
		/// <summary>
		/// Adapts LoadProfiles to the EventHandler shape that ProfileListingChanged needs.
		/// </summary>
		private void FowardLoadProfiles(object sender, EventArgs e)
		{
			LoadProfiles();
		}
        /// <summary>
        /// Runs on every activation, so whenever a username is present, returning to the window
        /// moves focus to the password field.
        /// </summary>
        private void frmDatabaseLogin_Activated(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.txtUserName.Text))
            {
                this.txtPassword.Focus();
                this.txtPassword.Select();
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
        /// Needs Functions.ADONet, which Login sets first. The password path takes the user ID from
        /// the JWT the service returns; the token path reuses Functions.UserID from the
        /// command-line load. Both paths then build em7User and start the session that later checks
        /// read through em7User.CurrentUser. Exceptions propagate to Login.
        /// </summary>
        async System.Threading.Tasks.Task Authenticate()
        {
            // The user ID is -1 because no user is known yet; Login later builds a second context
            // with the real ID.
            jalvoTec.EMDataContext context = new jalvoTec.EMDataContext(Functions.ADONet, -1);
            jalvoTec.Repositories.EMInitUserSettingsRepository usrRepo = new jalvoTec.Repositories.EMInitUserSettingsRepository(context);

            int userId = 0;

            if (!Functions.ignoreLogout)
            {
                string username = txtUserName.Text.Replace("'", "''");
                string password = txtPassword.Text.Replace("'", "''");
                jalvoTec.Services.Auth.JWT jwt = await jalvoTec.Services.Auth.AuthenticationService.Authenticate(
                    username, password
                    , Functions.ADONet, jalvoTec.Services.Auth.Clients.DesktopQuickbooks
            );
                userId = jwt.UserID;
            }
            else
                userId = Functions.UserID;
            


            // Loads the settings for whichever ID the branch above produced and uses them to
            // initialise the session user.
            jalvoTec.BusinessObjects.User.EMInitUserSettings userSettings = usrRepo.Get(userId);
            em7User currentUser = new em7User();
            currentUser.Initialize(userSettings);             


            em7User.StartSesion(currentUser);
        }
        /// <summary>
        /// Async void entry point for the button, the three Enter-key handlers and the command-line
        /// start. Its order is: profile check, registry save, connection setup, authentication,
        /// licensing, user load, password-age check, rights check, then the switch to the explorer
        /// and the drop-down lists. Any early return leaves this form showing.
        /// </summary>
        public async void Login()
        {

            try
            {
                // The Enter-key handlers call Login without btnLogin_Click's check, so the null
                // check is repeated here.
                if (this.cboProfiles.EditValue is null)
                {
                    XtraMessageBox.Show("Please select a profile, or create one by clicking on the Profiles button.");
                    return;
                }



                // The lookup has no ValueMember, so EditValue is the profile object itself, set by
                // LoadProfiles or by the user's pick.
                jalvoTec.Services.ConnectionProfiles.EncryptedConnection con =
            (jalvoTec.Services.ConnectionProfiles.EncryptedConnection)this.cboProfiles.EditValue;

                //Set Registry values to last values used
                Registry.SetValue(Functions.regStartupKey, "Username", this.txtUserName.Text);
                // These values are written before authentication, so they are kept even when the
                // login later fails.
                Registry.SetValue(Functions.regStartupKey, "LastProfile", con.name);
                Registry.SetValue(Functions.regStartupKey, "AppPath", System.Windows.Forms.Application.StartupPath);


                // Everything after this point, including Authenticate, reads the connection from
                // these shared fields.
                Functions.profile = con;
                // get the connections string for ADO
                Functions.ADONet = Functions.strKey.Decrypt(Functions.profile.encr?.TrimEnd());
                jalvoTec.BusinessObjects.Globals.ConnectionString = Functions.ADONet;


                // try to login first with password
                try
                {
                    // On failure the password is selected and focused so the user can retype it.
                    await Authenticate();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.txtPassword.SelectAll();
                    this.txtPassword.Focus();
                    return;
                }


                // Rebuilt with the authenticated user's ID, unlike the -1 context inside
                // Authenticate.
                jalvoTec.EMDataContext context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                jalvoTec.Repositories.EMUserRepository userRepo = new jalvoTec.Repositories.EMUserRepository(context);




                if (this.CheckLicensing(context) == false) return;
                jalvoTec.BusinessObjects.EMUser user = await userRepo.InitalizeUser(em7User.CurrentUser.UserID);
                jalvoTec.BusinessObjects.Globals.LoggedInUser = user;



                if (user.PasswordChangeForce == 1 || user.ChangePassword && user.LastPasswordChange != null && !String.IsNullOrEmpty(user.PasswordChangeDays) && user.LastPasswordChange.Value.AddDays(Convert.ToDouble(user.PasswordChangeDays)) < DateTime.Now)
                {
                    // A cancelled dialog throws LoginException, which the outer catch reports, and
                    // login stops there.
                    ResetPassword(em7User.CurrentUser.UserID, user.PasswordChangeDays, user.PasswordChangeForce.Value);
                }
                // Check for ANY rights, if the user does not have ANY rights do not let the user in
                if (this.CheckAnyRights() == false) return;


                Functions.UserID = em7User.CurrentUser.UserID;
                Functions.frmLogin = this;



                // The form is hidden, not closed, and Functions.frmLogin keeps a reference to it.
                this.Hide();
                this.Visible = false;

                Functions.ShowExplorer = new NewExplorer63();
                Functions.ShowExplorer.Show();
                Functions.ShowExplorer.Focus();
                Functions.Perform = true;
                Functions.ShowExplorer.Focus();
                Functions.ShowExplorer.WindowState = FormWindowState.Maximized;
                this.Cursor = Cursors.Default;

                Functions.ShowExplorer.ResumeLayout();

                // This connection is opened only to build the drop-down lists. If opening fails,
                // the explorer is already on screen and the lists are not created.
                System.Data.SqlClient.SqlConnection dCon = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                try
                {
                    dCon.Open();
                }
                catch (Exception se)
                {
                    XtraMessageBox.Show(se.Message);
                    return;
                }

                ddlists.CreateDDLists(dCon);
                dCon.Close();
                // Starts a new, empty toolbar table for the session.
                Functions.tBarShow = new System.Collections.Hashtable(); //creates a clean ToolBar collection
            }
            catch (Exception e)
            {
                
                // The message contains the outer message and stack, then the inner exception's
                // message and stack (blank when there is none), then "END".
                string msg = e.Message;
                msg += Environment.NewLine + Environment.NewLine;
                msg += e.StackTrace;
                msg += Environment.NewLine + Environment.NewLine + Environment.NewLine;
                msg += e.InnerException?.Message;
                msg += Environment.NewLine + Environment.NewLine;
                msg += e.InnerException?.StackTrace;
                msg += Environment.NewLine + Environment.NewLine;
                msg += "END";
                XtraMessageBox.Show(msg);
                return;
            }
            
        }

        /// <summary>
        /// Cancel throws and ends the login, and No reopens the dialog by calling itself again. Any
        /// other result returns, so login continues.
        /// </summary>
        private static void ResetPassword(int uid, string PasswordChangeDays, short PasswordChangeForce)
        {
            ChangePasswordRequired change = new ChangePasswordRequired(uid, PasswordChangeDays, PasswordChangeForce);
            DialogResult result = change.ShowDialog();

            if (result == DialogResult.Cancel)
            {
                throw new LoginException("You may not log in until you change your password. Please see your system administrator.");
            }
            else if (result == DialogResult.No)
            {
                ResetPassword(uid, PasswordChangeDays, PasswordChangeForce);
            }
        }

        /// <summary>
        /// Enter calls Login directly, whether or not btnLogin is enabled.
        /// </summary>
        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Login();
            }
        }

		#region Private Functions
		/// <summary>
		/// Each call creates a new frmConnectionChange tool window and a new subscription. When the
		/// lookup has a selection, the window's combo is prefilled with that profile's display
		/// text.
		/// </summary>
		public void LoadProfileWindow()
        {
            frmConnectionChange connChange = new frmConnectionChange(this);
            Subs.AddDXToolWindow(connChange, "Manage Database Connections", null);
            if(this.cboProfiles.EditValue != null)
            {
                connChange.cboConnections.Text = this.cboProfiles.Text;
            }

            connChange.Focus();
            connChange.txtName.Focus();
			// Keeps the lookup in step with any profiles added or removed in the manager.
			connChange.ProfileListingChanged += FowardLoadProfiles;
		}
        #endregion



        #region Events
        /// <summary>
        /// Stores the display text of the chosen profile in Functions.ProfileText before logging
        /// in.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (this.cboProfiles.EditValue != null)
            {
                Functions.ProfileText = this.cboProfiles.Text;
                Login();
            }
            else
            {
                XtraMessageBox.Show("Please choose a profile");
            }
        }

        private void btnProfiles_Click(object sender, EventArgs e)
        {
            LoadProfileWindow();
        }

        /// <summary>
        /// Same Enter-to-login behaviour as the password box.
        /// </summary>
        private void txtUserName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Login();
            }
        }

        private void cboProfiles_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {           
            LoadProfiles();
        }

        /// <summary>
        /// Same Enter-to-login behaviour as the other inputs.
        /// </summary>
        private void cboProfiles_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Login();
            }
        }

        /// <summary>
        /// The designer gives the editor no border, so this draws a 1-pixel underline in the text
        /// colour along the last visible row, Height - 1.
        /// </summary>
        private void txtUserName_Paint(object sender, PaintEventArgs e)
        {
            if (sender is TextEdit textBox)
            {
                using (System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(0, 133, 201), 1))
                {
                    e.Graphics.DrawLine(pen, 0, textBox.Height - 1, textBox.Width, textBox.Height - 1);
                }
            }
        }

        /// <summary>
        /// Same underline as the username box.
        /// </summary>
        private void txtPassword_Paint(object sender, PaintEventArgs e)
        {
            if (sender is TextEdit textBox)
            {
                using (System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(0, 133, 201), 1))
                {
                    e.Graphics.DrawLine(pen, 0, textBox.Height - 1, textBox.Width, textBox.Height - 1);
                }
            }
        }

        /// <summary>
        /// Same underline for the profile lookup.
        /// </summary>
        private void cboProfiles_Paint(object sender, PaintEventArgs e)
        {
            if (sender is LookUpEdit lookup)
            {
                using (System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(0, 133, 201), 1))
                {
                    e.Graphics.DrawLine(pen, 0, lookup.Height - 1, lookup.Width, lookup.Height - 1);

                }
            }
        }

        /// <summary>
        /// The glyph button toggles masking. '\0' shows plain text, and '*' hides it again.
        /// </summary>
        private void txtPassword_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.txtPassword.Properties.PasswordChar.ToString() == "*")
            {
                this.txtPassword.Properties.PasswordChar = '\0';
            }
            else
            {
                this.txtPassword.Properties.PasswordChar = '*';
            }
        }
        /// <summary>
        /// Attached only on a command-line start; it fires once, on the first change to visible.
        /// </summary>
        private void lo(object sender, EventArgs e)
        {
            if (this.Visible == true)
            {
                this.Hide();
                this.VisibleChanged -= lo;
            }

        }
        #endregion

    }
}
