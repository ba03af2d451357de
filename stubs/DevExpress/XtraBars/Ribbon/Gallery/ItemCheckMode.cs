// Stand-in for DevExpress's ItemCheckMode (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ItemCheckMode
    {
        None, SingleCheck
    }
}
