// Stand-in for DevExpress's DefaultNodeCheckBoxStyle (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraTreeList
{
    public enum DefaultNodeCheckBoxStyle
    {
        Default, Check
    }
}
