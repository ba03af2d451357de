// Stand-in for DevExpress's RadioGroupItemsLayout (DevExpress is not served): an enumeration; only called members.
namespace DevExpress.XtraEditors
{
// Stand-in for DevExpress's RadioGroupItemsLayout (DevExpress is not served): an enum; only the values the code names.
using System;
    public enum RadioGroupItemsLayout
    {
        Default,
        Column,
        Flow
    }
}
