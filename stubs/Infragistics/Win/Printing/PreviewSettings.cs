// Stand-in for Infragistics's PreviewSettings (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinScrollBar;

namespace Infragistics.Win.Printing
{
    public class PreviewSettings
    {
        public UIElementBorderStyle BorderStyle { get; set; }
        public PageNumberDisplayStyle PageNumberDisplayStyle { get; set; }
        public Infragistics.Win.UltraWinScrollBar.ScrollMode ScrollMode { get; set; }
        public Infragistics.Win.UltraWinScrollBar.ScrollTipStyle ScrollTipStyle { get; set; }
        public ZoomMode ZoomMode { get; set; }
    }
}
