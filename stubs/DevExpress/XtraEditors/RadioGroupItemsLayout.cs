// Stand-in for DevExpress's RadioGroupItemsLayout (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraEditors
{
    public enum RadioGroupItemsLayout
    {
        Default, Flow
    }
}
