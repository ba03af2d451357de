// Stand-in for GMap.NET's BingSatelliteMapProvider (GMap.NET is not served): the BingSatelliteMap source.
namespace GMap.NET.MapProviders
{
    public class BingSatelliteMapProvider : GMapProvider
    {
        public static readonly BingSatelliteMapProvider Instance = new BingSatelliteMapProvider();

        private BingSatelliteMapProvider() : base("BingSatelliteMap")
        {
        }
    }
}
