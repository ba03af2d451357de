// Stand-in for Infragistics's PaintElement (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class PaintElement
    {
        public Infragistics.UltraChart.Shared.Styles.PaintElementType ElementType { get; set; }
        public Color Fill { get; set; }
        public Color Stroke { get; set; }
        public Color FillStopColor { get; set; }
        public Infragistics.UltraChart.Shared.Styles.GradientStyle FillGradientStyle { get; set; }
    }
}
