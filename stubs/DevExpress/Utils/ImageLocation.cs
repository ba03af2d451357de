// Stand-in for DevExpress's ImageLocation (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.Utils
{
    public enum ImageLocation
    {
        Default, MiddleCenter
    }
}
