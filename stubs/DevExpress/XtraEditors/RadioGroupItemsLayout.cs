// Stand-in for DevExpress's RadioGroupItemsLayout (DevExpress is not served): an enumeration; only called members.
namespace DevExpress.XtraEditors
{
using System;
    public enum RadioGroupItemsLayout
    {
        Default,
        Column,
        Flow
    }
}
