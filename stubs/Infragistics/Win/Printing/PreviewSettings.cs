// Stand-in for Infragistics's PreviewSettings (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Printing
{
    public class PreviewSettings
    {
        public Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
        public Infragistics.Win.Printing.PageNumberDisplayStyle PageNumberDisplayStyle { get; set; }
        public Infragistics.Win.UltraWinScrollBar.ScrollMode ScrollMode { get; set; }
        public Infragistics.Win.UltraWinScrollBar.ScrollTipStyle ScrollTipStyle { get; set; }
        public Infragistics.Win.Printing.ZoomMode ZoomMode { get; set; }
    }
}
