// Stand-in for DevExpress's LayoutType (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutType
    {
        Horizontal
    }
}
