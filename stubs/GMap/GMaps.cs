// Stand-in for GMap.NET's GMaps (GMap.NET is not served): the tile manager's access mode.
namespace GMap.NET
{
    public class GMaps
    {
        public AccessMode Mode { get; set; }
    }
}
