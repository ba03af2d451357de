// Stand-in for DevExpress's PointFloat (DevExpress is not served): a float point.
using System;

namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}
