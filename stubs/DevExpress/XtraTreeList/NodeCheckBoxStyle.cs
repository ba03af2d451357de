// Stand-in for DevExpress's NodeCheckBoxStyle (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraTreeList
{
// Stand-in for DevExpress's NodeCheckBoxStyle (DevExpress is not served): an enum; only the values the code names.
using System;
    public enum NodeCheckBoxStyle
    {
        None, Check
,Default    }
}
