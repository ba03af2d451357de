// Stand-in for DevExpress's TreeListOptionsSelection (DevExpress is not served): a tree list's selection options; only called members.
using System;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }
}
