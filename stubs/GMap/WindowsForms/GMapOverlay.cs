// Stand-in for GMap.NET's GMapOverlay (GMap.NET is not served): a named layer of markers and routes.
using System.Collections.Generic;

namespace GMap.NET.WindowsForms
{
    public class GMapOverlay
    {
        public GMapOverlay(string id)
        {
            this.id = id;
        }

        private readonly string id;
        public List<GMapMarker> Markers { get; } = new List<GMapMarker>();
        public List<GMapRoute> Routes { get; } = new List<GMapRoute>();
    }
}
