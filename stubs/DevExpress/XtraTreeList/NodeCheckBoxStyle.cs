// Stand-in for DevExpress's NodeCheckBoxStyle (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraTreeList
{
    public enum NodeCheckBoxStyle
    {
        Default, None, Check
    }
}
