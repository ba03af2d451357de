// Stand-in for DevExpress's ContextItemPanel (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.Utils
{
    public enum ContextItemPanel
    {
        Bottom,
        Top,
        Center,
        Inside,
    }
}
