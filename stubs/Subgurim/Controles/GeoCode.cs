// Stand-in for Subgurim's GeoCode (Subgurim's map controls are not served): a geocoding result; only the called members.
namespace Subgurim.Controles
{
    public class GeoCode
    {
        public Placemark Placemark { get; set; }
    }
}
