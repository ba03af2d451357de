// Stand-in for DevExpress's GridAnimationType (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum GridAnimationType
    {
        Default, AnimateFocusedItem
    }
}
