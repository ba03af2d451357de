// Stand-in for the placemark of Subgurim's GeoCode (Subgurim's map controls are not served): only the called members.
namespace Subgurim.Controles
{
    public class Placemark
    {
        public GLatLng coordinates { get; set; }
    }
}
