// Stand-in for DevExpress's TopMarginBand (DevExpress is not served): the top margin band.
using System;

namespace DevExpress.XtraReports.UI
{
    public class TopMarginBand : Band
    {

    }
}
