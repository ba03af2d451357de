// Stand-in for Infragistics's UltraGauge (Infragistics is not served): a control that paints its linear gauges (ranges and bar markers
// along each scale's axis, extents in percent of the control); only called members.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.UltraGauge.Resources;

namespace Infragistics.Win.UltraWinGauge
{
    public class UltraGauge : Control
    {
        public UltraGauge() { SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true); }
        public List<LinearGauge> Gauges { get; } = new List<LinearGauge>();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var gauge in Gauges)
                foreach (var scale in gauge.Scales)
                {
                    var axis = scale.Axes.FirstOrDefault() ?? new NumericAxis();
                    foreach (var range in scale.Ranges) Fill(e.Graphics, scale, axis, range.StartValue, range.EndValue, range.InnerExtent, range.OuterExtent, range.BrushElements);
                    foreach (var marker in scale.Markers) Fill(e.Graphics, scale, axis, axis.StartValue, marker.Value, marker.InnerExtent, marker.OuterExtent, marker.BrushElements);
                }
        }

        /// <summary>Paints the part of the scale between two values, between two heights (percent of the control).</summary>
        void Fill(Graphics g, LinearGaugeScale scale, NumericAxis axis, double from, double to, double inner, double outer, BrushElementCollection brushes)
        {
            double span = axis.EndValue - axis.StartValue;
            if (span == 0 || brushes.Count == 0) return;
            double left = Width * scale.StartExtent / 100, right = Width * scale.EndExtent / 100;
            float x1 = (float)(left + (right - left) * (Math.Max(from, axis.StartValue) - axis.StartValue) / span);
            float x2 = (float)(left + (right - left) * (Math.Min(to, axis.EndValue) - axis.StartValue) / span);
            float y1 = (float)(Height * (100 - outer) / 100), y2 = (float)(Height * (100 - inner) / 100);
            var bounds = RectangleF.FromLTRB(Math.Min(x1, x2), Math.Min(y1, y2), Math.Max(x1, x2), Math.Max(y1, y2));
            if (bounds.Width <= 0 || bounds.Height <= 0) return;
            using (var brush = brushes[0].CreateBrush(bounds)) g.FillRectangle(brush, bounds);
        }
    }
}
