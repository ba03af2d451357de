// Stand-in for Infragistics's InstanceProps (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
        public Infragistics.Win.UltraWinToolbars.RibbonToolSize MinimumSizeOnRibbon { get; set; }
        public int Width { get; set; }
    }
}
