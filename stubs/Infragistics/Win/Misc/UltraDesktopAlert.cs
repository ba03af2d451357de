// Stand-in for Infragistics's UltraDesktopAlert (Infragistics is not served): a Component whose Show opens a small window with the alert at the screen's corner; its text and footer are links, and a click raises DesktopAlertLinkClicked with the window's info and the link's text.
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
    /// <summary>
    /// Each Show opens a window that stays until closed by hand and shows none of AlertButtons, and
    /// AlertButtonClicked is never raised; Infragistics alerts close themselves after a delay by
    /// default and show their buttons.
    /// </summary>
    public class UltraDesktopAlert : Component, ISupportInitialize
    {
        public UltraDesktopAlert() { }
        public UltraDesktopAlert(IContainer container) { container.Add(this); }

        public void Show(string caption, string text) => Show(new Infragistics.Win.Misc.UltraDesktopAlertShowWindowInfo(caption, text, null));
        public List<Infragistics.Win.Misc.UltraDesktopAlertButton> AlertButtons { get; } = new List<Infragistics.Win.Misc.UltraDesktopAlertButton>();
        public void Show(Infragistics.Win.Misc.UltraDesktopAlertShowWindowInfo info)
        {
            var form = new Form { Text = info.Caption, Size = new Size(320, 140), FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual };
            var window = new Infragistics.Win.Misc.UltraDesktopAlertWindowInfo(info);
            form.Controls.Add(Link(window, info.Text, Infragistics.Win.Misc.DesktopAlertLinkType.Text, DockStyle.Fill));
            if (!string.IsNullOrEmpty(info.FooterText)) form.Controls.Add(Link(window, info.FooterText, Infragistics.Win.Misc.DesktopAlertLinkType.FooterText, DockStyle.Bottom));
            var area = Screen.PrimaryScreen.WorkingArea;
            form.Location = new Point(area.Right - form.Width, area.Bottom - form.Height);
            form.Show();
        }
        private LinkLabel Link(Infragistics.Win.Misc.UltraDesktopAlertWindowInfo window, string text, Infragistics.Win.Misc.DesktopAlertLinkType type, DockStyle dock)
        {
            var link = new LinkLabel { Text = text, Dock = dock };
            link.LinkClicked += (s, e) => DesktopAlertLinkClicked?.Invoke(this, new Infragistics.Win.Misc.DesktopAlertLinkClickedEventArgs(window, type) { LinkClickedArgs = new Infragistics.Win.Misc.DesktopAlertLinkClickedArgs(text) });
            return link;
        }
        public event Infragistics.Win.Misc.AlertButtonClickedEventHandler AlertButtonClicked;
        public event Infragistics.Win.Misc.DesktopAlertLinkClickedEventHandler DesktopAlertLinkClicked;
        public void BeginInit() { }
        public void EndInit() { }
    }
}
