// Stand-in for Infragistics's Ribbon (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class Ribbon
    {
        public Infragistics.Win.UltraWinToolbars.TabItemAreaDisplayStyle TabItemAreaDisplayStyle { get; set; }
        public bool Visible { get; set; }
        public System.Collections.Generic.List<Infragistics.Win.UltraWinToolbars.RibbonTab> NonInheritedRibbonTabs { get; set; } = new System.Collections.Generic.List<Infragistics.Win.UltraWinToolbars.RibbonTab>();
        public Infragistics.Win.UltraWinToolbars.QuickAccessToolbar QuickAccessToolbar { get; set; } = new Infragistics.Win.UltraWinToolbars.QuickAccessToolbar();
        public bool FileMenuButtonCaptionVisible { get; set; }
        public Infragistics.Win.UltraWinToolbars.FileMenuStyle FileMenuStyle { get; set; }
    }
}
