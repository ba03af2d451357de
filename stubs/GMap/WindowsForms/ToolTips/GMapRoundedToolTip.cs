// Stand-in for GMap.NET's GMapRoundedToolTip (GMap.NET is not served): a tooltip with rounded corners.
namespace GMap.NET.WindowsForms.ToolTips
{
    public class GMapRoundedToolTip : GMapToolTip
    {
        public GMapRoundedToolTip(GMapMarker marker) : base(marker)
        {
        }
    }
}
