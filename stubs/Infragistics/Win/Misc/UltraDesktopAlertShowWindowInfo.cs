// Stand-in for Infragistics's UltraDesktopAlertShowWindowInfo (Infragistics is not served): what a desktop alert window shows; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraDesktopAlertShowWindowInfo
    {
        public UltraDesktopAlertShowWindowInfo() { }
        public UltraDesktopAlertShowWindowInfo(string caption, string text, string footerText) { Caption = caption; Text = text; FooterText = footerText; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public string FooterText { get; set; }
        public bool Pinned { get; set; }
        public object Data { get; set; }
    }
}
