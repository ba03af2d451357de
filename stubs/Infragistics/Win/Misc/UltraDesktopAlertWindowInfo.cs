// Stand-in for Infragistics's UltraDesktopAlertWindowInfo (Infragistics is not served): an alert window that is shown, with the data it was shown with; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraDesktopAlertWindowInfo
    {
        public UltraDesktopAlertWindowInfo(Infragistics.Win.Misc.UltraDesktopAlertShowWindowInfo info) { Caption = info?.Caption; Text = info?.Text; FooterText = info?.FooterText; Data = info?.Data; }
        public string Caption { get; }
        public string Text { get; }
        public string FooterText { get; }
        public object Data { get; }
        public string Key { get; set; } = "";
        public bool Pinned { get; set; }
    }
}
