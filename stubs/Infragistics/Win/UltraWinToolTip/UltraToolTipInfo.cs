// Stand-in for Infragistics's UltraToolTipInfo (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo
    {
        public string ToolTipText { get; set; }
        public UltraToolTipInfo() { }
        public UltraToolTipInfo(string toolTipText, Infragistics.Win.ToolTipImage toolTipImage, string toolTipTitle, Infragistics.Win.DefaultableBoolean enabled) { ToolTipText = toolTipText; ToolTipImage = toolTipImage; ToolTipTitle = toolTipTitle; Enabled = enabled; }
        public Infragistics.Win.ToolTipImage ToolTipImage { get; set; }
        public string ToolTipTitle { get; set; }
        public System.Drawing.Image Image { get; set; }
        public Infragistics.Win.DefaultableBoolean Enabled { get; set; }
    }
}
