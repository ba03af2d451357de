// Stand-in for GMap.NET's GMapMarker (GMap.NET is not served): a point on the map with its tooltip.
using System.Drawing;

namespace GMap.NET.WindowsForms
{
    public class GMapMarker
    {
        public GMapMarker(PointLatLng position)
        {
            Position = position;
        }

        public PointLatLng Position { get; set; }
        public Point LocalPosition { get; set; }
        public Point Offset { get; set; }
        public object Tag { get; set; }
        public GMapToolTip ToolTip { get; set; }
        public MarkerTooltipMode ToolTipMode { get; set; }
        public string ToolTipText { get; set; }
    }
}
