// Stand-in for GMap.NET's MapZoomChanged delegate (GMap.NET is not served).
namespace GMap.NET
{
    public delegate void MapZoomChanged();
}
