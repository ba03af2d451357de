// Stand-in for DevExpress's GridMenuType (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMenuType
    {
        GroupRow,
        Column,
        GroupFooter,
        Row,
        User,
        Group,
GroupPanel    }
}
