/*
 * Builds a password dialog in code, with a note, two masked boxes and two buttons, and saves a new
 * password once both boxes match and its hash differs from the one stored for the logged-in user.
 * The constructor lays out the controls and picks the note. The Update Password click checks the
 * input, hashes it through the auth endpoint, saves it through the user service and then updates
 * the in-memory user.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Services.Auth;
using jalvoTec.Services.User;

namespace lorleVo
{
    /// <summary>
    /// The password change the login asks for when the user's password must be renewed. The
    /// result is OK once the new password is saved, Cancel when the user gives up, and No (the
    /// starting value) when the dialog is closed otherwise, which makes the login ask again.
    /// The password changed is the logged-in user's.
    /// </summary>
    public class ChangePasswordRequired : XtraForm
    {
        /// <summary>
        /// A fixed 48-pixel strip at the top, whose text is chosen once, in the constructor.
        /// </summary>
        private readonly LabelControl txtChangeNote = new LabelControl { Dock = DockStyle.Top, Height = 48, AutoSizeMode = LabelAutoSizeMode.None };
        private readonly TextEdit txtNewPassword = new TextEdit();
        private readonly TextEdit txtConfirmPassword = new TextEdit();
        private readonly int Userid;
        private readonly string _PasswordChangeDays;

        /// <summary>
        /// A PasswordChangeForce of 1 chooses the administrator note whatever the period is;
        /// otherwise the period text decides, so force 0 with "90" asks for a change every 90
        /// day(s).
        /// </summary>
        public ChangePasswordRequired(int uid, string PasswordChangeDays, short PasswordChangeForce)
        {
            Text = "Change Password";
            ClientSize = new System.Drawing.Size(420, 190);
            StartPosition = FormStartPosition.CenterScreen;
            txtNewPassword.Properties.PasswordChar = '*';
            txtConfirmPassword.Properties.PasswordChar = '*';
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            // Controls added to the two-column table fill it left to right, row by row, so each
            // pair becomes one row: the caption, then the editor stretched across the rest.
            foreach (var (caption, edit) in new (string, Control)[] { ("New Password", txtNewPassword), ("Confirm Password", txtConfirmPassword) })
            {
                layout.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
                edit.Dock = DockStyle.Fill;
                layout.Controls.Add(edit);
            }
            var btnUpdatePassword = new SimpleButton { Text = "Update Password", AutoSize = true };
            var btnCancel = new SimpleButton { Text = "Cancel", AutoSize = true };
            btnUpdatePassword.Click += btnUpdatePassword_Click;
            // Cancel is set before closing so that giving up stays distinct from the No left by
            // any other close.
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            // Right-to-left flow puts Cancel, which is added first, at the right edge, with Update
            // Password to its left.
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnUpdatePassword);
            // The fill layout is added before the docked note and buttons, so it is docked last
            // and takes only the space left between them.
            Controls.Add(layout);
            Controls.Add(buttons);
            Controls.Add(txtChangeNote);

            Userid = uid;
            DialogResult = DialogResult.No;
            _PasswordChangeDays = PasswordChangeDays;
            // A forced change takes precedence over the renewal period; "Never" means no period
            // applies, so the generic note is shown.
            if (PasswordChangeForce == 1)
                txtChangeNote.Text = "For security purposes, you are required to change your password by your system administrator. Please provide a new password.";
            else if (_PasswordChangeDays != "Never")
                txtChangeNote.Text = "For security purposes, you are required to change your password every " + _PasswordChangeDays + " day(s). Please provide a new password.";
            else
                txtChangeNote.Text = "For Security purposes, you are required to change your password. Please provide a new password.";
            txtNewPassword.Focus();
        }

        /// <summary>
        /// Returns with the dialog still open on each failed check: an empty box, a mismatch, or a
        /// new hash equal to the stored one.
        /// </summary>
        private async void btnUpdatePassword_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtNewPassword.Text) || string.IsNullOrEmpty(txtConfirmPassword.Text))
            {
                XtraMessageBox.Show("All fields are required. Please try Again.");
                // Focus moves to the box that is still empty: the confirmation if the new password
                // is filled, otherwise the new password.
                if (!string.IsNullOrEmpty(txtNewPassword.Text)) txtConfirmPassword.Focus(); else txtNewPassword.Focus();
                return;
            }
            // An ordinal, case-sensitive comparison, so Secret and secret do not match.
            if (txtNewPassword.Text != txtConfirmPassword.Text)
            {
                XtraMessageBox.Show("New Password and Confirmation of New Password Do Not Match.");
                return;
            }
            var user = Globals.LoggedInUser;
            using (var context = new EMDataContext(Globals.ConnectionString, Userid))
            {
                // The auth endpoint hashes the new password as it hashes stored ones, so the same
                // password gives the same hash.
                if (await AuthorizedClient.Post(AuthorizedClient.Endpoints.CreatePasswordHash, ("password", txtNewPassword.Text)) == user.Password)
                {
                    XtraMessageBox.Show("You may not chose the same password. Please try again.");
                    txtNewPassword.Text = "";
                    txtConfirmPassword.Text = "";
                    txtNewPassword.Focus();
                    return;
                }
                await new EMUserService(context).ChangePassword(txtNewPassword.Text);
                // The in-memory user is updated to match the save: changed now, and no longer
                // forced.
                user.LastPasswordChange = DateTime.Now;
                user.PasswordChangeForce = 0;
                XtraMessageBox.Show("Password Updated.");
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
