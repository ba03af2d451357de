// Stand-in for DevExpress's XRCheckBox (DevExpress is not served): a check box.
using System;

namespace DevExpress.XtraReports.UI
{
    public class XRCheckBox : XRControl
    {
        public CheckBoxState CheckBoxState { get; set; }
    }
}
