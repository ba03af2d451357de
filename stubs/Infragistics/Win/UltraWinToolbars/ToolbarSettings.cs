// Stand-in for Infragistics's ToolbarSettings (Infragistics is not served): only called members.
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
    public class ToolbarSettings
    {
        public Infragistics.Win.DefaultableBoolean ShowToolTips { get; set; }
        public Infragistics.Win.UIElementBorderStyle BorderStyleDocked { get; set; }
        public Infragistics.Win.DefaultableBoolean FillEntireRow { get; set; }
        public int ToolSpacing { get; set; }
        public Infragistics.Win.UltraWinToolbars.ToolDisplayStyle ToolDisplayStyle { get; set; }
        public LabelMenuDisplayStyle LabelDisplayStyle { get; set; }
        public PopupStyle PopupStyle { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public int PaddingBottom { get; set; }
    }
}
