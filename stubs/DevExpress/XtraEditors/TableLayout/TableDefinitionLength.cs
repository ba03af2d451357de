// Stand-in for DevExpress's TableDefinitionLength (DevExpress is not served): a row height or column width: a value and how it is counted; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.TableLayout
{
    public class TableDefinitionLength
    {
        public double Value { get; set; }
    }
}
