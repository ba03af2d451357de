// Stand-in for DevExpress's PrintingSettings (DevExpress is not served): printing switches.
using System;

namespace DevExpress.XtraPrinting.Native
{
    public static class PrintingSettings
    {
        public static bool UseGdiPlusLineBreakAlgorithm { get; set; }
    }
}
