// Stand-in for GMap.NET's GMapToolTip (GMap.NET is not served): how a marker's tooltip is drawn.
using System.Drawing;

namespace GMap.NET.WindowsForms
{
    public class GMapToolTip
    {
        public GMapToolTip(GMapMarker marker)
        {
            this.marker = marker;
        }

        private readonly GMapMarker marker;
        public Font Font { get; set; }
        public Pen Stroke { get; set; }
        public Brush Fill { get; set; }
        public Brush Foreground { get; set; }
        public Point Offset { get; set; }
    }
}
