// Stand-in for DevExpress's GridOptionsBehavior (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public DevExpress.Utils.DefaultBoolean AllowAddRows { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowDeleteRows { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        /// <summary>
        /// False by default here; DevExpress defaults it to true.
        /// </summary>
        public bool AutoPopulateColumns { get; set; }
        /// <summary>
        /// False by default here; DevExpress defaults it to true.
        /// </summary>
        public bool Editable { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridEditingMode EditingMode { get; set; }
        public bool ReadOnly { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowFixedGroups { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowPartialGroups { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowPixelScrolling { get; set; }
    }
}
