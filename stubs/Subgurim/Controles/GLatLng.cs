// Stand-in for Subgurim's GLatLng (Subgurim's map controls are not served): a latitude/longitude pair.
namespace Subgurim.Controles
{
    public class GLatLng
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }
}
