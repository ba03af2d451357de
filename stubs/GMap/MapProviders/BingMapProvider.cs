// Stand-in for GMap.NET's BingMapProvider (GMap.NET is not served): the BingMap source.
namespace GMap.NET.MapProviders
{
    public class BingMapProvider : GMapProvider
    {
        public static readonly BingMapProvider Instance = new BingMapProvider();

        private BingMapProvider() : base("BingMap")
        {
        }
    }
}
