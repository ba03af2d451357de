// Stand-in for DevExpress's PaintStyles (DevExpress is not served): an enumeration; only called members.
namespace DevExpress.XtraEditors.Controls
{
using System;
    public enum PaintStyles
    {
        Default,
        Light
    }
}
