// Stand-in for DevExpress's TreeListOptionsBehavior (DevExpress is not served): a tree list's behaviour options; only called members.
using System;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool PopulateServiceColumns { get; set; }
        public bool AutoExpandAllGroups { get; set; }
    }
}
