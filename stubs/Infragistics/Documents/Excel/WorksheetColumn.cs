// Stand-in for Infragistics's WorksheetColumn (Infragistics is not served): a column of a worksheet; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Documents.Excel
{
    public class WorksheetColumn
    {
        public int Index { get; set; }
    }
}
