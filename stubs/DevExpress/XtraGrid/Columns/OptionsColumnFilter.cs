// Stand-in for DevExpress's OptionsColumnFilter (DevExpress is not served): how a column may be filtered; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowFilterModeChanging { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowInHeaderSearch { get; set; }
        /// <summary>Takes the other column's filter options.</summary>
        public void Assign(OptionsColumnFilter source)
        {
            AllowFilter = source.AllowFilter;
            AllowAutoFilter = source.AllowAutoFilter;
            AllowFilterModeChanging = source.AllowFilterModeChanging;
            AllowInHeaderSearch = source.AllowInHeaderSearch;
        }
    }
}
