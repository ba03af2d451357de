using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace melbeRel
{
    /// <summary>
    /// The live update's tray window: NotifyIcon2 tells of a silent update, and UpdateFormShowing
    /// is true while the update window (Form1) is open.
    /// </summary>
    public class Form2 : Form
    {
        private readonly IContainer components = new Container();
        public NotifyIcon NotifyIcon2;
        public bool UpdateFormShowing;

        public Form2()
        {
            NotifyIcon2 = new NotifyIcon(components) { Icon = SystemIcons.Application };
            ShowInTaskbar = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
