// Stand-in for GMap.NET's GMapProviders (GMap.NET is not served): the map sources the program offers.
namespace GMap.NET.MapProviders
{
    public static class GMapProviders
    {
        public static GMapProvider GoogleMap => GoogleMapProvider.Instance;
        public static GMapProvider GoogleSatelliteMap => GoogleSatelliteMapProvider.Instance;
        public static GMapProvider GoogleHybridMap => GoogleHybridMapProvider.Instance;
        public static GMapProvider GoogleTerrainMap => GoogleTerrainMapProvider.Instance;
        public static GMapProvider BingMap => BingMapProvider.Instance;
        public static GMapProvider BingSatelliteMap => BingSatelliteMapProvider.Instance;
        public static GMapProvider BingHybridMap => BingHybridMapProvider.Instance;
        public static readonly GMapProvider YahooMap = new GMapProvider("YahooMap");
        public static readonly GMapProvider YahooSatelliteMap = new GMapProvider("YahooSatelliteMap");
        public static readonly GMapProvider YahooHybridMap = new GMapProvider("YahooHybridMap");
    }
}
