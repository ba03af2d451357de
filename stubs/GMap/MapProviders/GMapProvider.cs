// Stand-in for GMap.NET's GMapProvider (GMap.NET is not served): a named map source. No routing service can be
// reached here, so GetRoute finds no route and returns null, which the callers already handle.
namespace GMap.NET.MapProviders
{
    public class GMapProvider
    {
        public GMapProvider(string name)
        {
            this.name = name;
        }

        private readonly string name;

        public MapRoute GetRoute(PointLatLng start, PointLatLng end, bool avoidHighways, bool walkingMode, int zoom)
        {
            return null;
        }
    }
}
