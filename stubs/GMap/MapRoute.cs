// Stand-in for GMap.NET's MapRoute (GMap.NET is not served; no map tiles are fetched here): only the called members.
namespace GMap.NET
{
    public class MapRoute
    {
    }
}
