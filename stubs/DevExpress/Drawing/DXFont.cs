// Stand-in for DevExpress's DXFont (DevExpress is not served): a font: name, size, style and unit.
using System;

namespace DevExpress.Drawing
{
    public class DXFont
    {
        public DXFont(string name, float size) : this(name, size, DXFontStyle.Regular) { }
        public DXFont(string name, float size, DXFontStyle style) : this(name, size, style, DXGraphicsUnit.Point) { }
        [Newtonsoft.Json.JsonConstructor]
        public DXFont(string name, float size, DXFontStyle style, DXGraphicsUnit unit) { Name = name; Size = size; Style = style; Unit = unit; }
        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }
        public DXGraphicsUnit Unit { get; }
        /// <summary>
        /// Only pixels are converted here; a size in any other unit comes back unchanged, whereas
        /// DevExpress converts every unit to points.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public float SizeInPoints => Unit == DXGraphicsUnit.Pixel ? Size * 72f / 96f : Size;
        [Newtonsoft.Json.JsonIgnore] public bool Bold => (Style & DXFontStyle.Bold) != 0;
        [Newtonsoft.Json.JsonIgnore] public bool Italic => (Style & DXFontStyle.Italic) != 0;
        [Newtonsoft.Json.JsonIgnore] public bool Underline => (Style & DXFontStyle.Underline) != 0;
        [Newtonsoft.Json.JsonIgnore] public bool Strikeout => (Style & DXFontStyle.Strikeout) != 0;
    }
}
