// Stand-in for DevExpress's TreeListOptionsFind (DevExpress is not served): the find panel of a tree list; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public DevExpress.Utils.DefaultBoolean ExpandNodesOnSearch { get; set; }
        public bool ExpandNodesOnIncrementalSearch { get; set; }
        public DevExpress.XtraEditors.FindPanelBehavior Behavior { get; set; }
    }
}
