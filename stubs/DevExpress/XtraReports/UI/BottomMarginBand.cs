// Stand-in for DevExpress's BottomMarginBand (DevExpress is not served): the bottom margin band.
using System;

namespace DevExpress.XtraReports.UI
{
    public class BottomMarginBand : Band
    {

    }
}
