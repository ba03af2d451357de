// Stand-in for DevExpress's TimeEditStyle (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraEditors.Repository
{
    public enum TimeEditStyle
    {
        TouchUI
    }
}
