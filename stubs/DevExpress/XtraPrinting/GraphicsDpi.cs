// Stand-in for DevExpress's GraphicsDpi (DevExpress is not served): the dots per inch of the units a report uses.
using System;

namespace DevExpress.XtraPrinting
{
    public static class GraphicsDpi
    {
        public const float Pixel = 96f;
    }
}
