// Stand-in for Infragistics's Appearance (Infragistics is not served): colours, images and alignment of an element.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class Appearance
: AppearanceBase
    {
        public Appearance() { }
        public Appearance(string key) { Key = key; }
        public string Key { get; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColorDisabled { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Alpha BorderAlpha { get; set; }
        public Alpha ForegroundAlpha { get; set; }
        public Alpha ImageBackgroundAlpha { get; set; }
        public object Image { get; set; }
        public Image ImageBackground { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public string TextHAlignAsString { get => TextHAlign.ToString(); set => TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value); }
        public TextTrimming TextTrimming { get; set; }
        public FontData FontData { get; } = new FontData();
        public int AlphaLevel { get; set; }
        public Infragistics.Win.Alpha BackColorAlpha { get; set; }
        public object BackHatchStyle { get; set; }
        public System.Drawing.Color BorderColor2 { get; set; }
        public System.Drawing.Color BorderColor3DBase { get; set; }
        public System.Windows.Forms.Cursor Cursor { get; set; }
        public string TextVAlignAsString { get; set; }
        public Infragistics.Win.Alpha ThemedElementAlpha { get; set; }
        public string StyleLibraryName { get; set; }
        public Image ImageBackgroundDisabled { get; set; }
        public Font CreateFont(Font baseFont) => new Font(FontData.Name ?? baseFont.Name, FontData.SizeInPoints > 0 ? FontData.SizeInPoints : baseFont.SizeInPoints, (FontData.Bold == DefaultableBoolean.True ? FontStyle.Bold : FontStyle.Regular) | (FontData.Italic == DefaultableBoolean.True ? FontStyle.Italic : FontStyle.Regular));
        public Appearance(int id) { }
    }
}
