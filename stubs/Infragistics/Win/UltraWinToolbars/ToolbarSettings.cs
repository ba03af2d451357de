// Stand-in for Infragistics's ToolbarSettings (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ToolbarSettings
    {
        public Infragistics.Win.UIElementBorderStyle BorderStyleDocked { get; set; }
        public Infragistics.Win.DefaultableBoolean FillEntireRow { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowToolTips { get; set; }
        public Infragistics.Win.UltraWinToolbars.ToolDisplayStyle ToolDisplayStyle { get; set; }
        public int ToolSpacing { get; set; }
    }
}
