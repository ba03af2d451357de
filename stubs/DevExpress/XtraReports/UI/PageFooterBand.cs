// Stand-in for DevExpress's PageFooterBand (DevExpress is not served): the band at each page's bottom.
using System;

namespace DevExpress.XtraReports.UI
{
    public class PageFooterBand : Band
    {

    }
}
