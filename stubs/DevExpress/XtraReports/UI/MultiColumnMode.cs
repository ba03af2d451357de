// Stand-in for DevExpress's MultiColumnMode (DevExpress is not served): how a detail band's columns are counted.
using System;

namespace DevExpress.XtraReports.UI
{
    public enum MultiColumnMode
    {
        None, UseColumnCount, UseColumnWidth
    }
}
