// Stand-in for Infragistics's Appearance (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class Appearance
    {
        public Infragistics.Win.FontData FontData { get; set; } = new Infragistics.Win.FontData();
        public int AlphaLevel { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Infragistics.Win.Alpha BackColorAlpha { get; set; }
        public Infragistics.Win.GradientStyle BackGradientStyle { get; set; }
        public Infragistics.Win.Alpha BorderAlpha { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Alpha ForegroundAlpha { get; set; }
        public object Image { get; set; }
        public Infragistics.Win.Alpha ImageAlpha { get; set; }
        public object ImageBackground { get; set; }
        public Infragistics.Win.HAlign ImageHAlign { get; set; }
        public Infragistics.Win.VAlign ImageVAlign { get; set; }
        public HAlign TextHAlign { get; set; }
        public string TextHAlignAsString { get; set; }
        public VAlign TextVAlign { get; set; }
        public Appearance() { }
        public Appearance(string key) { Key = key; }
        public string Key { get; set; }
    }
}
