using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// The splash screen the application framework shows while the login form loads: borderless,
    /// centred and out of the taskbar. Its picture came from a resource file that is not here, so
    /// it shows the program's name on a plain background.
    /// </summary>
    public class frmsplashNew : Form
    {
        public frmsplashNew()
        {
            ClientSize = new Size(600, 121);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmsplashNew";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "frmsplash";
            Controls.Add(new Label { Text = Application.ProductName, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Segoe UI", 16F) });
        }
    }
}
