// Stand-in for Infragistics's UltraLabel (Infragistics is not served): a Label; only called members.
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
    /// WrapText, the appearances and the inner and outer border styles are stored but not applied
    /// when drawing here, unlike Infragistics.
    /// </summary>
    public class UltraLabel : Label, ISupportInitialize
    {
        public new Size Padding { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public TextRenderingMode TextRenderingMode { get; set; }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public string StyleLibraryName { get; set; }
        public string StyleSetName { get; set; }
        public Infragistics.Win.AlphaBlendMode AlphaBlendMode { get; set; }
        public Infragistics.Win.DefaultableBoolean UseHotTracking { get; set; }
        public bool WrapText { get; set; }
        public System.Drawing.Color BackColorInternal { get; set; }
        public Infragistics.Win.UIElementBorderStyle BorderStyleInner { get; set; }
        public Infragistics.Win.UIElementBorderStyle BorderStyleOuter { get; set; }
        public Infragistics.Win.Appearance HotTrackAppearance { get; set; } = new Infragistics.Win.Appearance();
        public System.Drawing.Size ImageSize { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
