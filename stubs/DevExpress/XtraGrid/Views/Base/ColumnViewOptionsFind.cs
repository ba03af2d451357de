// Stand-in for DevExpress's ColumnViewOptionsFind (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsFind
    {
        public DevExpress.Utils.DefaultBoolean AllowFindInExpandedDetails { get; set; }
        public bool AllowFindPanel { get; set; }
        public bool AlwaysVisible { get; set; }
        public DevExpress.XtraEditors.FindPanelBehavior Behavior { get; set; }
        public string FindFilterColumns { get; set; }
        public string FindNullPrompt { get; set; }
        public object Condition { get; set; }
        public bool ClearFindOnClose { get; set; } = true;
        public DevExpress.XtraEditors.FindMode FindMode { get; set; }
    }
}
