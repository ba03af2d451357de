// Stand-in for DevExpress's GraphicsCache (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache  : IDisposable
    {
        public GraphicsCache() { }
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
        /// <summary>The size the text takes in the font (measured on the cache's graphics, or a screen one).</summary>
        public SizeF CalcTextSize(string text, Font font)
        {
            if (Graphics != null) return Graphics.MeasureString(text ?? "", font);
            return System.Windows.Forms.TextRenderer.MeasureText(text ?? "", font);
        }
        public System.Drawing.Drawing2D.SmoothingMode SmoothingMode { get => Graphics?.SmoothingMode ?? default; set { if (Graphics != null) Graphics.SmoothingMode = value; } }

        /// <summary>Draws text with a font and brush (or colour) in a rectangle, with an optional StringFormat.</summary>
        public void DrawString(object text, object font, object brush, object bounds, object format)
        {
            Brush b = BrushOf(brush);
            if (Graphics == null || b == null || !(font is Font f)) return;
            RectangleF r = bounds is Rectangle rect ? rect : bounds is RectangleF rf ? rf : RectangleF.Empty;
            Graphics.DrawString(Convert.ToString(text), f, b, r, format as StringFormat);
        }
        /// <summary>Fills the rectangle with a brush or a colour.</summary>
        public void FillRectangle(object brush, object bounds)
        {
            if (Graphics == null || !(bounds is Rectangle || bounds is RectangleF)) return;
            RectangleF r = bounds is Rectangle rect ? rect : (RectangleF)bounds;
            if (brush is Brush b) Graphics.FillRectangle(b, r);
            else if (brush is Color c) using (var solid = new SolidBrush(c)) Graphics.FillRectangle(solid, r);
        }
        public void DrawLine(Pen pen, Point from, Point to) => Graphics?.DrawLine(pen, from, to);
        public void DrawPath(Pen pen, System.Drawing.Drawing2D.GraphicsPath path) => Graphics?.DrawPath(pen, path);
        public void FillPath(object brush, System.Drawing.Drawing2D.GraphicsPath path)
        {
            if (Graphics == null) return;
            if (brush is Brush b) Graphics.FillPath(b, path);
            else if (brush is Color c) using (var solid = new SolidBrush(c)) Graphics.FillPath(solid, path);
        }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; }
        public void Dispose() { }

        static Brush BrushOf(object brush) => brush as Brush ?? (brush is Color c ? new SolidBrush(c) : null);
    }
}
