// Stand-in for Infragistics's UltraNavigationBarActionButton (Infragistics is not served): an action button of the navigation bar; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraNavigationBarActionButton
    {
        public string Key { get; set; }
        public string ToolTipText { get; set; }
        public NavigationBarSettings Settings { get; set; }
    }
}
