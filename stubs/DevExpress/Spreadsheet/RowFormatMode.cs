// Stand-in for DevExpress's RowFormatMode (DevExpress is not served): whose format inserted rows take.
using System;

namespace DevExpress.Spreadsheet
{
    public enum RowFormatMode
    {
        FormatAsPrevious, FormatAsNext, None
    }
}
