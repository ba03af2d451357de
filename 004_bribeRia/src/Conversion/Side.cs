/*
 * Groups a style string with an optional color and width.
 */
using System.Drawing;

namespace bribeRia.Conversion
{
    internal class Side
    {
        public string Style;
        public Color? Color;
        public float? Width;
    }
}
