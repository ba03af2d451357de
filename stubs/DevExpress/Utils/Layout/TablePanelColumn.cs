// Stand-in for DevExpress's TablePanelColumn (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Layout
{
    public class TablePanelColumn
    {
        public TablePanelColumn() { }
        public TablePanelColumn(TablePanelEntityStyle style, float width) { Style = style; Width = width; }
        public TablePanelEntityStyle Style { get; set; }
        public float Width { get; set; }
    }
}
