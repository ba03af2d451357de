/*
 * Asks twice for a new password for the user id given to the constructor. OK runs Check first and,
 * only when it passes, sends the password through EMUserService in a fresh data context. Success
 * sets DialogResult to OK, which closes a modal dialog, while a rejected entry or a failed call
 * shows a message and keeps the dialog open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.Services.User;

namespace evneNix.Users
{
    /// <summary>
    /// Sets a new password for a user (the User Management and user record screens open it):
    /// the password is typed twice and sent for that user through the user service.
    /// </summary>
    public class ChangePassword : XtraForm
    {
        private readonly int _userId;
        private readonly TextEdit txtNewPassword = new TextEdit { Name = "txtNewPassword", UseSystemPasswordChar = true, Location = new Point(140, 16), Width = 200 };
        private readonly TextEdit txtConfirmPassword = new TextEdit { Name = "txtConfirmPassword", UseSystemPasswordChar = true, Location = new Point(140, 48), Width = 200 };
        /// <summary>
        /// OK has no DialogResult of its own, so pressing it or Enter closes the dialog only when
        /// btnOK_Click sets one after a successful change.
        /// </summary>
        private readonly SimpleButton btnOK = new SimpleButton { Name = "btnOK", Text = "OK", Location = new Point(184, 88) };
        private readonly SimpleButton btnCancel = new SimpleButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(265, 88) };

        public ChangePassword(int userId)
        {
            _userId = userId;
            ClientSize = new Size(360, 124);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            Controls.Add(new LabelControl { Text = "New password", Location = new Point(16, 19) });
            Controls.Add(new LabelControl { Text = "Confirm password", Location = new Point(16, 51) });
            Controls.AddRange(new Control[] { txtNewPassword, txtConfirmPassword, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            btnOK.Click += btnOK_Click;
        }

        /// <summary>The reason the typed passwords are not accepted, or null when they are.</summary>
        public static string Check(string password, string confirmation)
        {
            // Emptiness is checked before equality, so two empty boxes report the missing password
            // rather than passing as a match. A password made only of spaces is not rejected here.
            if (string.IsNullOrEmpty(password)) return "Enter the new password.";
            if (password != confirmation) return "The passwords do not match.";
            return null;
        }

        private async void btnOK_Click(object sender, EventArgs e)
        {
            string problem = Check(txtNewPassword.Text, txtConfirmPassword.Text);
            if (problem != null)
            {
                XtraMessageBox.Show(problem, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // The context stays open until the awaited change finishes, and it is disposed
                // even when the change throws.
                using (var db = new EMDataContext())
                    await new EMUserService(db).ChangePasswordForUser(_userId, txtNewPassword.Text);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The password could not be changed.\n\n" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
