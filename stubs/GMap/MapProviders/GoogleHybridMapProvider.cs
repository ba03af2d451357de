// Stand-in for GMap.NET's GoogleHybridMapProvider (GMap.NET is not served): the GoogleHybridMap source.
namespace GMap.NET.MapProviders
{
    public class GoogleHybridMapProvider : GMapProvider
    {
        public static readonly GoogleHybridMapProvider Instance = new GoogleHybridMapProvider();

        private GoogleHybridMapProvider() : base("GoogleHybridMap")
        {
        }
    }
}
