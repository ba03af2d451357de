// Stand-in for DevExpress's ShowFilterControl (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraBars.Navigation
{
    public enum ShowFilterControl
    {
        Always,
        Never
    }
}
