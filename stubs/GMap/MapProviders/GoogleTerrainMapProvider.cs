// Stand-in for GMap.NET's GoogleTerrainMapProvider (GMap.NET is not served): the GoogleTerrainMap source.
namespace GMap.NET.MapProviders
{
    public class GoogleTerrainMapProvider : GMapProvider
    {
        public static readonly GoogleTerrainMapProvider Instance = new GoogleTerrainMapProvider();

        private GoogleTerrainMapProvider() : base("GoogleTerrainMap")
        {
        }
    }
}
