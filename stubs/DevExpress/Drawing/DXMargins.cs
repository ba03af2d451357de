// Stand-in for DevExpress's DXMargins (DevExpress is not served): page margins.
using System;

namespace DevExpress.Drawing
{
    public class DXMargins
    {
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
        public static implicit operator DXMargins(System.Drawing.Printing.Margins m) => new DXMargins(m.Left, m.Right, m.Top, m.Bottom);
    }
}
