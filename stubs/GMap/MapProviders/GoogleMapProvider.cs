// Stand-in for GMap.NET's GoogleMapProvider (GMap.NET is not served): the GoogleMap source.
namespace GMap.NET.MapProviders
{
    public class GoogleMapProvider : GMapProvider
    {
        public static readonly GoogleMapProvider Instance = new GoogleMapProvider();

        private GoogleMapProvider() : base("GoogleMap")
        {
        }
    }
}
