// Stand-in for GMap.NET's PointLatLng (GMap.NET is not served; no map tiles are fetched here): only the called members.
namespace GMap.NET
{
    public struct PointLatLng
    {
    }
}
