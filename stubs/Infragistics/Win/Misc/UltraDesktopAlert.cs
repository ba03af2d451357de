// Stand-in for Infragistics's UltraDesktopAlert (Infragistics is not served): a Component whose Show opens a small window with the alert at the screen's corner.
using System.ComponentModel;
using System.Drawing;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraDesktopAlert : Component, ISupportInitialize
    {
        public UltraDesktopAlert() { }
        public UltraDesktopAlert(IContainer container) { container.Add(this); }

        public void Show(string caption, string text)
        {
            var form = new Form { Text = caption, Size = new Size(320, 140), FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual };
            form.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill });
            var area = Screen.PrimaryScreen.WorkingArea;
            form.Location = new Point(area.Right - form.Width, area.Bottom - form.Height);
            form.Show();
        }
        public List<Infragistics.Win.Misc.UltraDesktopAlertButton> AlertButtons { get; } = new List<Infragistics.Win.Misc.UltraDesktopAlertButton>();
        public void Show(Infragistics.Win.Misc.UltraDesktopAlertShowWindowInfo info) => System.Windows.Forms.MessageBox.Show(info.Text, info.Caption);
        public event Infragistics.Win.Misc.AlertButtonClickedEventHandler AlertButtonClicked;
        public event Infragistics.Win.Misc.DesktopAlertLinkClickedEventHandler DesktopAlertLinkClicked;
        public void BeginInit() { }
        public void EndInit() { }
    }
}
