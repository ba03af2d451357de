// Stand-in for DevExpress's DefaultNodeCheckBoxStyle (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraTreeList
{
// Stand-in for DevExpress's DefaultNodeCheckBoxStyle (DevExpress is not served): an enum; only the values the code names.
using System;
    public enum DefaultNodeCheckBoxStyle
    {
        Check
,Default    }
}
