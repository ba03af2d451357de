// Stand-in for GMap.NET's AccessMode enumeration (GMap.NET is not served): only the values the code names.
namespace GMap.NET
{
    public enum AccessMode
    {
        ServerOnly
    }
}
