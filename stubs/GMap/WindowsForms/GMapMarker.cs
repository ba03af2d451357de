// Stand-in for GMap.NET's GMapMarker (GMap.NET is not served; no map tiles are fetched here): only the called members.
namespace GMap.NET.WindowsForms
{
    public class GMapMarker
    {
    }
}
