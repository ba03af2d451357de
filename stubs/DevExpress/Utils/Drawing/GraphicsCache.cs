// Stand-in for DevExpress's GraphicsCache (DevExpress is not served): the Graphics a painter draws on; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache() { }
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; }
        public Graphics Graphics { get; }
        public void Dispose() { }

        /// <summary>Draws text with a font and brush (or colour) in a rectangle, with an optional StringFormat.</summary>
        public void DrawString(object text, object font, object brush, object bounds, object format)
        {
            Brush b = BrushOf(brush);
            if (Graphics == null || b == null || !(font is Font f)) return;
            RectangleF r = bounds is Rectangle rect ? rect : bounds is RectangleF rf ? rf : RectangleF.Empty;
            Graphics.DrawString(Convert.ToString(text), f, b, r, format as StringFormat);
        }

        /// <summary>Fills a rectangle with a brush (or colour).</summary>
        public void FillRectangle(object brush, object bounds)
        {
            Brush b = BrushOf(brush);
            if (Graphics == null || b == null) return;
            if (bounds is Rectangle r) Graphics.FillRectangle(b, r);
            else if (bounds is RectangleF rf) Graphics.FillRectangle(b, rf);
        }

        static Brush BrushOf(object brush) => brush as Brush ?? (brush is Color c ? new SolidBrush(c) : null);
    }
}
