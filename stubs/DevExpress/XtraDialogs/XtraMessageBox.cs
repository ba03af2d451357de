// Stand-in for DevExpress's XtraDialogs.XtraMessageBox (DevExpress is not served): shows a modeless progress message; only called members.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraDialogs
{
    public static class XtraMessageBox
    {
        /// <summary>Shows a small modeless window with the caption, text and a running progress bar until Close.</summary>
        public static IMessageBoxProgress ShowProgress(MessageBoxButtons buttons, string caption, string text)
        {
            var progress = new ProgressMessage(caption, text);
            progress.Show();
            return progress;
        }

        private sealed class ProgressMessage : Form, IMessageBoxProgress
        {
            public ProgressMessage(string caption, string text)
            {
                Text = caption ?? "";
                FormBorderStyle = FormBorderStyle.FixedDialog;
                ControlBox = false;
                StartPosition = FormStartPosition.CenterScreen;
                ClientSize = new Size(320, 80);
                Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Bottom });
                Controls.Add(new Label { Text = text ?? "", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            }

            public bool AllowCancel { get; set; }

            void IMessageBoxProgress.Close()
            {
                if (!IsDisposed) Close();
            }
        }
    }
}
