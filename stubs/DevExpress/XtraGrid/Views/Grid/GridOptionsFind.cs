// Stand-in for DevExpress's GridOptionsFind (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public DefaultBoolean AllowFindInExpandedDetails { get; set; }
        public DevExpress.XtraEditors.FindPanelBehavior Behavior { get; set; }
    }
}
