// Stand-in for Infragistics's DesktopAlertLinkClickedEventArgs (Infragistics is not served): the link of an alert window that was clicked; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class DesktopAlertLinkClickedEventArgs : EventArgs
    {
        public DesktopAlertLinkClickedEventArgs(Infragistics.Win.Misc.UltraDesktopAlertWindowInfo windowInfo, Infragistics.Win.Misc.DesktopAlertLinkType linkType) { WindowInfo = windowInfo; LinkType = linkType; }
        public Infragistics.Win.Misc.UltraDesktopAlertWindowInfo WindowInfo { get; }
        public Infragistics.Win.Misc.DesktopAlertLinkType LinkType { get; }
        public Infragistics.Win.Misc.DesktopAlertLinkClickedArgs LinkClickedArgs { get; set; }
        public bool CloseWindow { get; set; }
    }
}
