// Stand-in for DevExpress's DXGraphicsUnit (DevExpress is not served): the unit a font size is given in.
using System;

namespace DevExpress.Drawing
{
    public enum DXGraphicsUnit
    {
        World, Display, Pixel, Point, Inch, Document, Millimeter
    }
}
