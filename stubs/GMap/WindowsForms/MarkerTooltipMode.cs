// Stand-in for GMap.NET's MarkerTooltipMode enumeration (GMap.NET is not served; no map tiles are fetched here): only the values the code names.
namespace GMap.NET.WindowsForms
{
    public enum MarkerTooltipMode
    {
        OnMouseOver,
        Always
    }
}
