// Stand-in for DevExpress's XRPanel (DevExpress is not served): a control holding other controls.
using System;

namespace DevExpress.XtraReports.UI
{
    public class XRPanel : XRControl
    {

    }
}
