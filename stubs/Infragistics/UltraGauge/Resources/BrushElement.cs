// Stand-in for Infragistics's BrushElement (Infragistics is not served): a fill a gauge part is painted with.
using System.Drawing;

namespace Infragistics.UltraGauge.Resources
{
    public abstract class BrushElement
    {
        /// <summary>The brush that paints the element over the bounds.</summary>
        public abstract Brush CreateBrush(RectangleF bounds);
    }
}
