// Stand-in for GMap.NET's GMapProvider (GMap.NET is not served; no map tiles are fetched here): only the called members.
namespace GMap.NET.MapProviders
{
    public class GMapProvider
    {
    }
}
