// Stand-in for DevExpress's TreeListOptionsColumn (DevExpress is not served): a tree list column's options; only called members.
using System;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }
}
