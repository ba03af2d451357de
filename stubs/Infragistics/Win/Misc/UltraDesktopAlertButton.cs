// Stand-in for Infragistics's UltraDesktopAlertButton (Infragistics is not served): a button shown on a desktop alert window; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraDesktopAlertButton
    {
        public string Key { get; set; }
        public string ToolTipText { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance PressedAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance HotTrackAppearance { get; set; } = new Infragistics.Win.Appearance();
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
    }
}
