// Stand-in for DevExpress's PageHeaderBand (DevExpress is not served): the band at each page's top.
using System;

namespace DevExpress.XtraReports.UI
{
    public class PageHeaderBand : Band
    {

    }
}
