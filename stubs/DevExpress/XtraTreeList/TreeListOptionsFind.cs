// Stand-in for DevExpress's TreeListOptionsFind (DevExpress is not served): a tree list's find panel options; only called members.
using System;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public DevExpress.XtraEditors.FindPanelBehavior Behavior { get; set; }
    }
}
