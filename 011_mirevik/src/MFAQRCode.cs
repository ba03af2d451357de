using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using jalvoTec.BusinessObjects;

namespace mirevik
{
    /// <summary>
    /// Shows the authenticator QR code that MFAForm builds for the user's new secret. OK means the
    /// user has scanned it (MFAForm then asks for a code); Cancel makes MFAForm clear the secret.
    /// </summary>
    public class MFAQRCode : XtraForm
    {
        public MFAQRCode(EMUser user, Image image)
        {
            var picture = new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.Zoom, Dock = DockStyle.Fill };
            var label = new LabelControl { Text = $"Scan this code with your authenticator app to add {user.FullName}, then press OK.", Dock = DockStyle.Top, Padding = new Padding(8) };
            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right, Width = 90 };
            var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right, Width = 90 };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 32, Padding = new Padding(4) };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            Controls.Add(picture);
            Controls.Add(label);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(320, 380);
        }
    }
}
