// Stand-in for GMap.NET's GoogleSatelliteMapProvider (GMap.NET is not served): the GoogleSatelliteMap source.
namespace GMap.NET.MapProviders
{
    public class GoogleSatelliteMapProvider : GMapProvider
    {
        public static readonly GoogleSatelliteMapProvider Instance = new GoogleSatelliteMapProvider();

        private GoogleSatelliteMapProvider() : base("GoogleSatelliteMap")
        {
        }
    }
}
