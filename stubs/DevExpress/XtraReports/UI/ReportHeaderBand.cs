// Stand-in for DevExpress's ReportHeaderBand (DevExpress is not served): the band printed at the report's start.
using System;

namespace DevExpress.XtraReports.UI
{
    public class ReportHeaderBand : Band
    {

    }
}
