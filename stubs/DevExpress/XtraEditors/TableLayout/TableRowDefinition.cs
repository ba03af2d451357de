// Stand-in for DevExpress's TableRowDefinition (DevExpress is not served): one row of a tile's table; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.TableLayout
{
    public class TableRowDefinition
    {
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public bool AutoHeight { get; set; }
    }
}
