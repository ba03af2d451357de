// Stand-in for DevExpress's ReferenceElement (DevExpress is not served): which parts of a reference are absolute or named.
using System;

namespace DevExpress.Spreadsheet
{
    public enum ReferenceElement
    {
        RowAbsolute = 1, ColumnAbsolute = 2, IncludeSheetName = 4, ThisSheet = 8
    }
}
