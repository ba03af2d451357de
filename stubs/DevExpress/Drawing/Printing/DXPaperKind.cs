// Stand-in for DevExpress's DXPaperKind (DevExpress is not served): a paper size.
using System;

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind
    {
        Custom, Letter, Legal, A4
    }
}
