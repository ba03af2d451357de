// Stand-in for GMap.NET's GMapRoundedToolTip (GMap.NET is not served; no map tiles are fetched here): only the called members.
namespace GMap.NET.WindowsForms.ToolTips
{
    public class GMapRoundedToolTip : GMap.NET.WindowsForms.GMapToolTip
    {
    }
}
