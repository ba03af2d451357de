// Stand-in for Infragistics's InstanceProps (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
        public int Width { get; set; }
        public RibbonToolSize MinimumSizeOnRibbon { get; set; }
        public object PreferredSizeOnRibbon { get; set; }
        public Infragistics.Win.UltraWinToolbars.AppearancesLarge AppearancesLarge { get; } = new Infragistics.Win.UltraWinToolbars.AppearancesLarge();
    }
}
