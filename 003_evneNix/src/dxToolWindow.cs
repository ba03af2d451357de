using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace evneNix
{
    /// <summary>
    /// A floating window that hosts one screen next to the admin window (subs.AddDXToolWindow
    /// sizes it to the screen, places it and shows it).
    /// </summary>
    public class dxToolWindow : XtraForm
    {
        public dxToolWindow()
        {
            Name = "dxToolWindow";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
        }

        /// <summary>Centres the window on its owner (or the screen), kept inside the working area.</summary>
        public void SetFormLocation()
        {
            Rectangle area = Owner != null ? Owner.Bounds : Screen.PrimaryScreen.WorkingArea;
            var location = new Point(area.Left + (area.Width - Width) / 2, area.Top + (area.Height - Height) / 2);
            Rectangle work = Screen.FromRectangle(area).WorkingArea;
            location.X = System.Math.Max(work.Left, System.Math.Min(location.X, work.Right - Width));
            location.Y = System.Math.Max(work.Top, System.Math.Min(location.Y, work.Bottom - Height));
            Location = location;
        }
    }
}
