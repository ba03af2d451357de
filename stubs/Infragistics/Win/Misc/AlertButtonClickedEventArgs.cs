// Stand-in for Infragistics's AlertButtonClickedEventArgs (Infragistics is not served): the button of an alert window that was clicked; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class AlertButtonClickedEventArgs : EventArgs
    {
        public AlertButtonClickedEventArgs(Infragistics.Win.Misc.UltraDesktopAlertWindowInfo windowInfo, Infragistics.Win.Misc.UltraDesktopAlertButton button) { WindowInfo = windowInfo; Button = button; }
        public Infragistics.Win.Misc.UltraDesktopAlertWindowInfo WindowInfo { get; }
        public Infragistics.Win.Misc.UltraDesktopAlertButton Button { get; }
    }
}
