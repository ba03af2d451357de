// Stand-in for DevExpress's SvgImageColorizationMode (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.Utils
{
    public enum SvgImageColorizationMode
    {
        Default, Full, None
    }
}
