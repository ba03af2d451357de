// Stand-in for Infragistics's PopupMenuSettings (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class PopupMenuSettings
    {
        public Infragistics.Win.UltraWinToolbars.LabelMenuDisplayStyle LabelDisplayStyle { get; set; }
        public Infragistics.Win.UltraWinToolbars.PopupStyle PopupStyle { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowToolTips { get; set; }
        public Infragistics.Win.UltraWinToolbars.ToolDisplayStyle ToolDisplayStyle { get; set; }
    }
}
