/*
 * Shows a dialog that makes the given user pick a new password. The constructor stores the user
 * and chooses the note text, and the Update handler checks the input, rejects the current password
 * and saves the new one. The form ends with OK only after the save. Cancel ends it with Cancel,
 * and the result starts as No until a button sets it.
 */
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Services.Auth;
using jalvoTec.Services.User;
using System;
using System.Threading.Tasks;

namespace mirevik
{
    public partial class ChangePasswordRequired : XtraForm
    {
        public ChangePasswordRequired(int uid, string PasswordChangeDays, short PasswordChangeForce, EMUser user)
        {
            InitializeComponent();
            Userid = uid;
            DialogResult = System.Windows.Forms.DialogResult.No;
            _PasswordChangeDays = PasswordChangeDays;
            User = user;

            // A forced change beats the day count, and "Never" gets the general wording; for
            // example, a days value of "90" gives "...every 90 day(s).".
            if (PasswordChangeForce == 1)
                txtChangeNote.Text = "For security purposes, you are required to change your password by your system administrator. Please provide a new password.";
            else if (_PasswordChangeDays != "Never")
                txtChangeNote.Text = "For security purposes, you are required to change your password every " + _PasswordChangeDays + " day(s). Please provide a new password.";
            else
                txtChangeNote.Text = "For Security purposes, you are required to change your password. Please provide a new password.";

            txtNewPassword.Focus();
        }

        int Userid = 0;
        string _PasswordChangeDays;
        EMUser User;

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private async void btnUpdatePassword_Click(object sender, EventArgs e)
        {
            // The non-short-circuit | checks both boxes; when one is empty, focus goes to the
            // confirmation box if only it is empty, otherwise to the new-password box.
            if (string.IsNullOrEmpty(txtNewPassword.Text) | string.IsNullOrEmpty(txtConfirmPassword.Text))
            {
                XtraMessageBox.Show("All fields are required. Please try Again.");
                if (!string.IsNullOrEmpty(txtNewPassword.Text))
                {
                    txtConfirmPassword.Focus();
                }
                else
                {
                    txtNewPassword.Focus();
                }

                return;
            }

            // check that the two new password text boxes match
            if (txtNewPassword.Text == txtConfirmPassword.Text)
            {
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, User.ID))
                {
                    // The typed password is posted to the hash endpoint and the reply is compared
                    // with the stored User.Password, so the current password is refused and both
                    // boxes are cleared.
                    if (await AuthorizedClient.Post(AuthorizedClient.Endpoints.CreatePasswordHash, ("password", txtNewPassword.Text)) == User.Password)
                    {
                        XtraMessageBox.Show("You may not chose the same password. Please try again.");
                        txtNewPassword.Text = "";
                        txtConfirmPassword.Text = "";
                        txtNewPassword.Focus();
                        return;
                    }

                    EMUserService userService = new EMUserService(context);

                    await userService.ChangePassword(txtNewPassword.Text);
                    // The in-memory user is updated only after ChangePassword completes, so the
                    // caller sees the change and the cleared force flag once OK is returned.
                    User.LastPasswordChange = DateTime.Now;
                    User.PasswordChangeForce = 0;

                    XtraMessageBox.Show("Password Updated.");

                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
            }
            else
            {
                // On a mismatch both boxes keep their text and the form stays open for another
                // try.
                XtraMessageBox.Show("New Password and Confirmation of New Password Do Not Match.");
            }
        }
    }
}
