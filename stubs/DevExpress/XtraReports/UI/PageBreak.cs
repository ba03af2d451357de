// Stand-in for DevExpress's PageBreak (DevExpress is not served): where a band breaks the page.
using System;

namespace DevExpress.XtraReports.UI
{
    public enum PageBreak
    {
        None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry
    }
}
