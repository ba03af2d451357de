// Stand-in for GMap.NET's GMarkerGoogle (GMap.NET is not served; no map tiles are fetched here): only the called members.
namespace GMap.NET.WindowsForms.Markers
{
    public class GMarkerGoogle : GMap.NET.WindowsForms.GMapMarker
    {
    }
}
