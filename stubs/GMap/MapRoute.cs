// Stand-in for GMap.NET's MapRoute (GMap.NET is not served): the points of a route.
using System.Collections.Generic;

namespace GMap.NET
{
    public class MapRoute
    {
        public List<PointLatLng> Points { get; } = new List<PointLatLng>();
    }
}
