// Stand-in for Infragistics's DesktopAlertLinkClickedArgs (Infragistics is not served): the link text clicked in an alert; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class DesktopAlertLinkClickedArgs
    {
        public DesktopAlertLinkClickedArgs(string linkText) { LinkText = linkText; }
        public string LinkText { get; }
    }
}
