// Stand-in for DevExpress's InsertType (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraLayout.Utils
{
    public enum InsertType
    {
        Bottom
    }
}
