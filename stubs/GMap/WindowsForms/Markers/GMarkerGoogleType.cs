// Stand-in for GMap.NET's GMarkerGoogleType enumeration (GMap.NET is not served; no map tiles are fetched here): only the values the code names.
namespace GMap.NET.WindowsForms.Markers
{
    public enum GMarkerGoogleType
    {
        green,
        blue
    }
}
