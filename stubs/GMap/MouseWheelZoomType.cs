// Stand-in for GMap.NET's MouseWheelZoomType enumeration (GMap.NET is not served; no map tiles are fetched here): only the values the code names.
namespace GMap.NET
{
    public enum MouseWheelZoomType
    {
        MousePositionAndCenter
    }
}
