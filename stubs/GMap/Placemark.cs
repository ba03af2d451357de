// Stand-in for GMap.NET's Placemark (GMap.NET is not served; no map tiles are fetched here): only the called members.
namespace GMap.NET
{
    public struct Placemark
    {
    }
}
