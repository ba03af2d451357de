// Stand-in for DevExpress's ImageLayoutMode (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode
    {
        Default, MiddleLeft, Stretch
    }
}
