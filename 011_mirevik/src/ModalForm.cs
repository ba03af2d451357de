using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace mirevik
{
    /// <summary>
    /// The log-off notice Main shows (modally) when the server no longer holds a session for the
    /// user; its ExitTimer then closes the program. UltraButton2 dismisses the notice, and Main
    /// clicks it itself on a timed exit so the notice does not keep the process waiting.
    /// </summary>
    public class ModalForm : Form
    {
        public UltraLabel UltraLabel1;
        public UltraButton UltraButton2;

        public ModalForm()
        {
            UltraLabel1 = new UltraLabel
            {
                Dock = DockStyle.Fill,
                Text = "Your session has been ended by the administrator. The program will close shortly; please save your work."
            };
            UltraButton2 = new UltraButton { Text = "OK", Dock = DockStyle.Bottom, Height = 30 };
            UltraButton2.Click += (s, e) => Close();
            ClientSize = new Size(380, 160);
            Controls.Add(UltraLabel1);
            Controls.Add(UltraButton2);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "ModalForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Log Off";
        }
    }
}
