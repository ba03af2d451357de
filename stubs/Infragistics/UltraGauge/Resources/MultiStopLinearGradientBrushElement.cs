// Stand-in for Infragistics's MultiStopLinearGradientBrushElement (Infragistics is not served): a gradient through several colour stops at an angle; only called members.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace Infragistics.UltraGauge.Resources
{
    public class MultiStopLinearGradientBrushElement : BrushElement
    {
        public float Angle { get; set; }
        public List<ColorStop> ColorStops { get; } = new List<ColorStop>();
        public override Brush CreateBrush(RectangleF bounds)
        {
            var stops = ColorStops.OrderBy(s => s.Stop).ToList();
            if (stops.Count == 0) return new SolidBrush(Color.Transparent);
            if (stops.Count == 1 || bounds.Width <= 0 || bounds.Height <= 0) return new SolidBrush(stops[0].Color);
            var brush = new LinearGradientBrush(bounds, stops[0].Color, stops[stops.Count - 1].Color, Angle);
            // The blend runs from 0 to 1, so the first and last stops are pinned to the ends.
            var positions = stops.Select(s => s.Stop).ToArray(); positions[0] = 0f; positions[positions.Length - 1] = 1f;
            brush.InterpolationColors = new ColorBlend { Colors = stops.Select(s => s.Color).ToArray(), Positions = positions };
            return brush;
        }
    }
}
