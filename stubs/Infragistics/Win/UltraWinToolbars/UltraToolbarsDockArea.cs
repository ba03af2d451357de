// Stand-in for Infragistics's UltraToolbarsDockArea (Infragistics is not served): a Control; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbarsDockArea : Control
    {
        public Infragistics.Win.UltraWinToolbars.DockedPosition DockedPosition { get; set; }
        public object ToolbarsManager { get; set; }
    }
}
