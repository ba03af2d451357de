// Stand-in for DevExpress's PaintStyles (DevExpress is not served): an enumeration; only called members.
namespace DevExpress.XtraEditors.Controls
{
// Stand-in for DevExpress's PaintStyles (DevExpress is not served): an enum; only the values the code names.
using System;
    public enum PaintStyles
    {
        Default,
        Light
    }
}
