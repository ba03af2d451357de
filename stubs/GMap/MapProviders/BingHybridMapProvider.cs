// Stand-in for GMap.NET's BingHybridMapProvider (GMap.NET is not served): the BingHybridMap source.
namespace GMap.NET.MapProviders
{
    public class BingHybridMapProvider : GMapProvider
    {
        public static readonly BingHybridMapProvider Instance = new BingHybridMapProvider();

        private BingHybridMapProvider() : base("BingHybridMap")
        {
        }
    }
}
