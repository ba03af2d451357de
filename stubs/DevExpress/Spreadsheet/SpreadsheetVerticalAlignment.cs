// Stand-in for DevExpress's SpreadsheetVerticalAlignment (DevExpress is not served): a cell's vertical alignment.
using System;

namespace DevExpress.Spreadsheet
{
    public enum SpreadsheetVerticalAlignment
    {
        Top, Center, Bottom, Justify
    }
}
