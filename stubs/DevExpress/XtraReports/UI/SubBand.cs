// Stand-in for DevExpress's SubBand (DevExpress is not served): a band printed after its parent band.
using System;

namespace DevExpress.XtraReports.UI
{
    public class SubBand : Band
    {

    }
}
