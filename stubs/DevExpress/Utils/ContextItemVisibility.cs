// Stand-in for DevExpress's ContextItemVisibility (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.Utils
{
    public enum ContextItemVisibility
    {
        Hidden,
        Visible, Auto
    }
}
