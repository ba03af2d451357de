// Stand-in for DevExpress's RibbonPageGroupAlignment (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonPageGroupAlignment
    {
        Far, Near,
        Center
    }
}
