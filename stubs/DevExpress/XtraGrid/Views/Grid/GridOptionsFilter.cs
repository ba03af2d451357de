// Stand-in for DevExpress's GridOptionsFilter (DevExpress is not served): how a grid view's filter may be edited; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsFilter
    {
        public DevExpress.Utils.DefaultBoolean FilterEditorAllowCustomExpressions { get; set; }
        public bool AllowFilterEditor { get; set; }
        public GridInHeaderSearchMode InHeaderSearchMode { get; set; }
    }
}
