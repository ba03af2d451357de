// Stand-in for Infragistics's UltraButton (Infragistics is not served): a Button; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
        public object Appearance { get; set; }
        public Color BackColorInternal { get; set; }
        public Infragistics.Win.UIElementButtonStyle ButtonStyle { get; set; }
        public Size ImageSize { get; set; }
        public Color ImageTransparentColor { get; set; }
        public object ShapeImage { get; set; }
        public bool ShowFocusRect { get; set; }
        public bool ShowOutline { get; set; }
        public Infragistics.Win.TextRenderingMode TextRenderingMode { get; set; }
        public bool UseAppStyling { get; set; }
        public Infragistics.Win.DefaultableBoolean UseFlatMode { get; set; }
        public Infragistics.Win.DefaultableBoolean UseHotTracking { get; set; }
        public Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
    }
}
