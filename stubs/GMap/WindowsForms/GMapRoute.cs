// Stand-in for GMap.NET's GMapRoute (GMap.NET is not served): a named route; Distance is its length in km
// along its points (great-circle).
using System;
using System.Collections.Generic;

namespace GMap.NET.WindowsForms
{
    public class GMapRoute
    {
        public GMapRoute(IEnumerable<PointLatLng> points, string name)
        {
            Points = new List<PointLatLng>(points);
            this.name = name;
        }

        /// <summary>
        /// The name is kept but never exposed; GMap.NET's route gives it back through its Name
        /// property.
        /// </summary>
        private readonly string name;
        public List<PointLatLng> Points { get; }

        public double Distance
        {
            get
            {
                double km = 0;
                for (int i = 1; i < Points.Count; i++) km += Haversine(Points[i - 1], Points[i]);
                return km;
            }
        }

        private static double Haversine(PointLatLng a, PointLatLng b)
        {
            const double R = 6371.0;
            double dLat = (b.Lat - a.Lat) * Math.PI / 180, dLng = (b.Lng - a.Lng) * Math.PI / 180;
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(a.Lat * Math.PI / 180) * Math.Cos(b.Lat * Math.PI / 180) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return 2 * R * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }
    }
}
