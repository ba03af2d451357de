// Stand-in for DevExpress's ReportUnit (DevExpress is not served): the unit a report measures in.
using System;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit
    {
        HundredthsOfAnInch, TenthsOfAMillimeter, Pixels
    }
}
