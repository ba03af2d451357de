// Stand-in for Infragistics's UltraExplorerBarItemSettings (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarItemSettings
    {
        public Infragistics.Win.UIElementBorderStyle HotTrackBorderStyle { get; set; }
        public object HotTrackStyle { get; set; }
        public Infragistics.Win.DefaultableBoolean HotTracking { get; set; }
        public int Indent { get; set; }
        public Infragistics.Win.DefaultableBoolean ReserveImageSpace { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowToolTips { get; set; }
        public object Style { get; set; }
        public Infragistics.Win.UltraWinExplorerBar.ItemAppearances AppearancesSmall { get; set; } = new Infragistics.Win.UltraWinExplorerBar.ItemAppearances();
    }
}
