// Stand-in for GMap.NET's AccessMode enumeration (GMap.NET is not served; no map tiles are fetched here): only the values the code names.
namespace GMap.NET
{
    public enum AccessMode
    {
        ServerOnly
    }
}
