// Stand-in for DevExpress's PaintStyles (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public enum PaintStyles
    {
        Default, Light
    }
}
