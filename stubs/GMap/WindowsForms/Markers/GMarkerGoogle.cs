// Stand-in for GMap.NET's GMarkerGoogle (GMap.NET is not served): a pin marker of a given colour or image.
using System.Drawing;

namespace GMap.NET.WindowsForms.Markers
{
    public class GMarkerGoogle : GMapMarker
    {
        public GMarkerGoogle(PointLatLng position, GMarkerGoogleType type) : base(position)
        {
            this.type = type;
        }

        public GMarkerGoogle(PointLatLng position, Bitmap bitmap) : base(position)
        {
            this.bitmap = bitmap;
        }

        private readonly GMarkerGoogleType type;
        private readonly Bitmap bitmap;
    }
}
