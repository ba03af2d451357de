// Stand-in for DevExpress's GridFormatRule (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridFormatRule
    {
        public object Column { get; set; }
        public object ColumnApplyTo { get; set; }
        public string Name { get; set; }
        public object Rule { get; set; }
        public bool ApplyToRow { get; set; }
    }
}
