// Stand-in for Infragistics's UltraButton (Infragistics is not served): a Button; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// Appearance, HotTrackAppearance, ButtonStyle, ShapeImage and the flat, theme and hot-tracking
    /// settings are stored but not applied here, unlike Infragistics, which draws with them.
    /// </summary>
    public class UltraButton : Button, ISupportInitialize
    {
        public new Size Padding { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance HotTrackAppearance { get; set; } = new Infragistics.Win.Appearance();
        public bool AcceptsFocus { get; set; } = true;
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Size ImageSize { get; set; }
        public Image ShapeImage { get; set; }
        public bool ShowFocusRect { get; set; }
        public bool ShowOutline { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public Color BackColorInternal { get; set; }
        public Color ImageTransparentColor { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
