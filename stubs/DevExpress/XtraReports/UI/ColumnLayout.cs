// Stand-in for DevExpress's ColumnLayout (DevExpress is not served): the order in which columns fill.
using System;

namespace DevExpress.XtraReports.UI
{
    public enum ColumnLayout
    {
        DownThenAcross, AcrossThenDown
    }
}
