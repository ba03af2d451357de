// Stand-in for DevExpress's SpreadsheetHorizontalAlignment (DevExpress is not served): a cell's horizontal alignment.
using System;

namespace DevExpress.Spreadsheet
{
    public enum SpreadsheetHorizontalAlignment
    {
        General, Left, Center, Right, Fill, Justify
    }
}
