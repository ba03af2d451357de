// Stand-in for DevExpress's DetailReportBand (DevExpress is not served): a band printing its own bands once a row of its own data.
using System;

namespace DevExpress.XtraReports.UI
{
    public class DetailReportBand : XtraReportBase
    {

    }
}
