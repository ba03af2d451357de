/*
 * Shows a login window where the user picks a stored connection profile, enters credentials and
 * signs in to the admin program. On load it restores the last username from the registry and fills
 * the profile lookup through LoadProfiles, preselecting the profile whose name matches the last
 * one used; when the profile service returns null it opens the profile management window, which
 * calls LoadProfiles again through its ProfileListingChanged event. Login decrypts the chosen
 * profile's connection string, authenticates, saves the username and profile name to the registry,
 * reads per-user settings from the database into AdminFunctions, then hides this form and shows
 * the admin MDI window. The constructor also hooks a process-wide thread exception handler that
 * ignores known messages and records the rest in a small error table.
 */
using evneNix.Support;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using jalvoTec.Services.ConnectionProfiles;
using jalvoTec.BusinessObjects;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using jalvoTec.Services.Auth;
using jalvoTec.Repositories;
using DevExpress.XtraEditors.Controls;
using System.Data;
using System.Data.SqlClient;
using jalvoTec;

namespace evneNix
{
    public partial class frmDatabaseLogin : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Bound as the lookup's data source; replaced on every LoadProfiles call and null when the
        /// service returns null.
        /// </summary>
        private List<EncryptedConnection> profiles = new List<EncryptedConnection>();

        public frmDatabaseLogin()
        {
            this.Load += new EventHandler(frmDatabaseLogin_Load);
            this.Activated += new EventHandler(frmDatabaseLogin_Activated);
            Application.ThreadException += UnhandledExceptionHandler;
            InitializeComponent();
            // Stored statically so UnhandledExceptionHandler, which has no instance, can reach
            // this form.
            AdminFunctions.frmLogin = this;
        }

        private void frmDatabaseLogin_Load(object sender, EventArgs e)
        {
            // Prefills the username saved by a previous successful Login; with no saved value the
            // empty default is used.
            txtUserName.Text = Registry.GetValue(AdminFunctions.regStartupKey, "Username", "") as string;
            LoadProfiles();
        }

        #region Login Validation Events

        // validate the username and password are not empty to enable the login button
        private void txtPassword_Change(object sender, EventArgs e)
        {
            // Runs only when the password text changes, so the button state is not re-evaluated on
            // username edits; pressing Enter in any of the three fields calls Login directly
            // regardless of this state.
            if (!string.IsNullOrEmpty(txtUserName.Text) && !string.IsNullOrEmpty(txtPassword.Text))
            {
                btnLogin.Enabled = true;
            }
            else
            {
                btnLogin.Enabled = false;
            }
        }

        private void ResetExceptionState()
        {
        }
        #endregion Login Validation Events

        #region Login Initialization

        // Attempts to load connection profiles and updates combo box
        // Displays connection profile combo box when profiles exist
        public void LoadProfiles()
        {
            try
            {
                // Columns.AddRange below appends, so without clearing first each reload would add
                // another "Profile Name" column.
                cboProfiles.Properties.Columns.Clear();
                string lastProfileName = ConnectionProfileService.GetLastConnectionProfile();
                profiles = ConnectionProfileService.GetConnectionProfiles();
                if (profiles != null)
                {
                    foreach (EncryptedConnection profile in profiles)
                    {
                        // The ?? "" makes a null name match a null last-profile name; if several
                        // profiles share the matching name, the last one in the list ends up
                        // selected.
                        if ((profile.name ?? "") == (lastProfileName ?? ""))
                        {
                            cboProfiles.EditValue = profile;
                        }
                    }
                    var columns = new LookUpColumnInfo[]
                    {
                          new LookUpColumnInfo("name", "Profile Name")
                    };

                    cboProfiles.Properties.DataSource = profiles;
                    cboProfiles.Properties.Columns.AddRange(columns);
                    cboProfiles.Properties.DisplayMember = "name";
                    // Sorts the popup by the single name column added above.
                    cboProfiles.Properties.SortColumnIndex = 0;

                }
                else
                {
                    // Only a null result opens the management window; an empty list leaves the
                    // lookup with nothing to choose.
                    LoadProfileWindow();
                }

            }
            catch (Exception ex)
            {
                // Any failure from the profile service is shown, and the lookup keeps whatever
                // data source it already had with its columns cleared.
                XtraMessageBox.Show($"There was an issue loading the profiles: {ex.Message}");
            }

        }

        // for loading profiles from the config window
        private void FowardLoadProfiles(object sender, EventArgs e)
        {
            // Matches the EventHandler signature so it can be attached to the profile window's
            // ProfileListingChanged event.
            LoadProfiles();
        }
        #endregion Login Initialization
        private void frmDatabaseLogin_Activated(object sender, EventArgs e)
        {
            // Fires on every activation, including returning from the profile window, so focus
            // jumps to the password whenever a username is already filled in.
            if (!string.IsNullOrEmpty(txtUserName.Text))
            {
                txtPassword.Focus();
                txtPassword.Select();
            }
        }

        private void txtUserName_Enter(object sender, EventArgs e)
        {
            // Selecting all on entry lets typing replace the old value instead of appending to it.
            txtUserName.SelectAll();
        }

        private void txtPassword_Enter(object sender, EventArgs e)
        {
            txtPassword.SelectAll();
        }

        /// <summary>
        /// As an async void method it cannot be awaited; an exception thrown after an await is
        /// raised on the UI thread rather than inside the caller's try block.
        /// </summary>
        public async void Login()
        {
            // A profile is required because its encrypted connection string is the only source of
            // the database connection.
            if (cboProfiles.EditValue == null)
            {
                XtraMessageBox.Show("Please select a profile, or create one by clicking on Profiles button", "Select a Profile", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Restored here only when authentication throws; on success the form is hidden
            // instead.
            this.Cursor = Cursors.WaitCursor;
            var con = (EncryptedConnection)cboProfiles.EditValue;
            AdminFunctions.AdoNet = AdminFunctions.strKey.Decrypt(con.encr);
            AdminFunctions.ADOLiveUpdate = AdminFunctions.strKey.Decrypt("");

            // Both AdminFunctions.AdoNet and Globals.ConnectionString carry the decrypted string
            // for later database work.
            Globals.ConnectionString = AdminFunctions.AdoNet;

            EMDataContext context = new EMDataContext(AdminFunctions.AdoNet, -1);

            string username = txtUserName.Text;
            string password = txtPassword.Text;

            JWT? jwt;
            try
            {
                // Failures such as wrong credentials or an unreachable server arrive as
                // exceptions, whose message is shown before returning.
                jwt = await AuthenticationService.Authenticate(username, password, Globals.ConnectionString, Clients.DesktopAdmin);
            }
            catch (Exception e)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show(e.Message);
                return;
            }

            if (jwt == null)
            {
                throw new Exception("JWT is null");
            }

            int userId = jwt.Value.UserID;

            // Written only after successful authentication, so the next Load prefills the username
            // that actually signed in.
            Registry.SetValue(AdminFunctions.regStartupKey, "Username", txtUserName.Text);
            Registry.SetValue(AdminFunctions.regStartupKey, "LastProfile", con.name);

            AdminFunctions.FullName = jwt.Value.UserFullName;
            AdminFunctions.UserID = userId;

            EMUserRepository userRepo = new EMUserRepository(context);
            EMUser currentUser = await userRepo.InitalizeUser((int)userId);

            // Set only when empty, so a user already stored in Globals.LoggedInUser is kept.
            if (Globals.LoggedInUser == null)
                Globals.LoggedInUser = currentUser;

            using SqlConnection dCon = new SqlConnection(AdminFunctions.AdoNet);
            using var dCom = new SqlCommand("Select IsTellevanCustomer from globalsettings", dCon);
            // One connection and one command serve all three queries; the @UserID parameter is
            // added only before the third, since the first two take none.
            dCon.Open();
            // ExecuteScalar returns the first column of the first row of globalsettings.
            AdminFunctions.CustomizationType = Convert.ToInt16(dCom.ExecuteScalar());
            
            dCom.CommandText = "SELECT COUNT(GSTPSTTemplateID) FROM dbo.GSTPSTTemplates";
            // True when at least one template exists; a count of 0 gives false.
            AdminFunctions.UseGST = Convert.ToInt32(dCom.ExecuteScalar()) > 0;

            dCom.CommandText = "SELECT C.CorporateDivisionID FROM CorporateDivision C INNER JOIN CorporateDivisionUser U ON C.CorporateDivisionID = U.CorporateDivisionID WHERE U.UserID = @UserID AND U.UserDefault = 1";
            dCom.Parameters.AddWithValue("@UserID", AdminFunctions.UserID);
            // With no default division row ExecuteScalar returns null, and Convert.ToInt32 turns
            // that into 0.
            AdminFunctions.DefaultCorpDivId = Convert.ToInt32(dCom.ExecuteScalar());
            dCon.Close();

            AdminFunctions.frmAdmin = new AdminMDI();
            // Hidden, not closed, so the form stays alive as AdminFunctions.frmLogin for the
            // exception handler.
            this.Hide();
            AdminFunctions.frmAdmin.Show();
        }

        #region Event Handlers
        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Catches only exceptions thrown before Login's first await, such as a failed cast or
            // decryption.
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    Login();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Opens the connection management window through subs.AddDXToolWindow, preselects the
        /// current profile by its text, and subscribes FowardLoadProfiles so edits to the profile
        /// list reload the lookup here.
        /// </summary>
        public void LoadProfileWindow()
        {
            frmConnectionChange popupForm = new frmConnectionChange(this);
            subs.AddDXToolWindow(popupForm, "Manage Database Connections");

            if (cboProfiles.EditValue != null)
            {
                popupForm.cboConnections.Text = cboProfiles.Text;
            }
            popupForm.Focus();
            popupForm.txtName.Focus();
            popupForm.ProfileListingChanged += FowardLoadProfiles;
        }
        private void btnLogin_Click(object sender, EventArgs e)
        {
            Login();
        }
        private void btnProfiles_Click(object sender, EventArgs e)
        {
            LoadProfileWindow();
        }
        private void txtUserName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Login();
            }
        }
        private void cboProfiles_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Login();
            }
        }
        private void txtUserName_Paint(object sender, PaintEventArgs e)
        {
            // Draw a custom underline under the TextBox
            TextEdit textBox = sender as TextEdit;
            if (textBox != null)
            {
                using (Pen pen = new Pen(Color.FromArgb(0, 133, 201), 1))
                {
                    // The designer sets NoBorder, so this line is the only visible edge; for the
                    // 342x50 username box it runs from (0,49) to (342,49) on the bottom pixel row.
                    e.Graphics.DrawLine(pen, 0, textBox.Height - 1, textBox.Width, textBox.Height - 1);
                }
            }
        }

        private void txtPassword_Paint(object sender, PaintEventArgs e)
        {
            // Draw a custom underline under the TextBox
            TextEdit textBox = sender as TextEdit;
            // txtPassword is a ButtonEdit, which derives from TextEdit, so this cast succeeds for
            // it.
            if (textBox != null)
            {
                using (Pen pen = new Pen(Color.FromArgb(0, 133, 201), 1)) // Light blue color
                {
                    e.Graphics.DrawLine(pen, 0, textBox.Height - 1, textBox.Width, textBox.Height - 1);
                }
            }
        }

        private void cboProfiles_Paint(object sender, PaintEventArgs e)
        {
            // Draw a custom underline under the ComboBox
            LookUpEdit comboBox = sender as LookUpEdit;
            // Same underline as the text boxes, drawn on the lookup's bottom pixel row.
            if (comboBox != null)
            {
                using (Pen pen = new Pen(Color.FromArgb(0, 133, 201), 1)) // Light blue color
                {
                    e.Graphics.DrawLine(pen, 0, comboBox.Height - 1, comboBox.Width, comboBox.Height - 1);
                }
            }
        }

        #endregion Event Handlers


        #region New UnhandledException Handling
        // Handler for Unhandled Exceptions
        public static void UnhandledExceptionHandler(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            try
            {
                // Exceptions whose message contains any of these substrings are neither recorded
                // nor flagged; only the cursor reset below runs for them.
                if (!e.Exception.Message.Contains("Invalid connection string attribute") &&
                    !e.Exception.Message.Contains("Controls cannot be added directly to the UltraExpandableGroupBox") &&
                    !e.Exception.Message.Contains("Error creating window handle") &&
                    !e.Exception.Message.Contains("Cannot access a disposed object.") &&
                    !e.Exception.Message.Contains("SQL Server does not exist or access denied.") &&
                    !e.Exception.Message.Contains("A generic error occurred in GDI+.") &&
                    !e.Exception.Message.Contains("Object reference not set to an instance of an object.") &&
                    !e.Exception.Message.Contains("Object variable or With block variable not set") &&
                    !e.Exception.Message.Contains("Key not found") &&
                    !e.Exception.Message.Contains("transport-level") &&
                    !e.Exception.Message.Contains("A network-related or instance-specific") &&
                    !e.Exception.Message.Contains("The operation completed successfully") &&
                    !e.Exception.Message.Contains("Out of memory"))
                {
                    // Matched case-insensitively through ToUpper; these errors are passed to the
                    // login form's ResetExceptionState and nothing is recorded.
                    if (e.Exception.Message.ToUpper().Contains("PARAMETER IS NOT VALID"))
                    {
                        AdminFunctions.frmLogin.ResetExceptionState();
                        return;
                    }
                    else
                    {

                        if (AdminFunctions.ErrorTable != null)
                        {
                            // Cleared once it holds 4 rows: the 4th error brings the count to 4,
                            // the 5th clears it and becomes the only row, so at most 4 are kept.
                            if (AdminFunctions.ErrorTable.Rows.Count > 3)
                            {
                                AdminFunctions.ErrorTable.Rows.Clear();
                            }
                            DataRow myRow = AdminFunctions.ErrorTable.NewRow();

                            // The first column holds a DetailedException wrapping the original
                            // exception.
                            myRow[0] = new DetailedException(e.Exception);
                            AdminFunctions.ErrorTable.Rows.Add(myRow);
                        }
                        // Tells the admin window that recorded errors are available.
                        AdminFunctions.frmAdmin.ErrorVisible = true;
                        Cursor.Current = Cursors.Default;
                    }

                }
                // If the admin window has not been created yet, this access throws and ends in the
                // catch below.
                AdminFunctions.frmAdmin.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Failures inside the handler go only to the console so the handler itself never
                // throws.
                Console.WriteLine(ex.Message);
            }
        }

        #endregion New UnhandledException Handling

        private void txtPassword_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Wired to the password box's glyph button; '\0' shows the text in plain form and '*'
            // masks it again.
            if (txtPassword.Properties.PasswordChar.ToString() == "*")
            {
                txtPassword.Properties.PasswordChar = '\0';
            }
            else
            {
                txtPassword.Properties.PasswordChar = '*';
            }
        }
    }
}
