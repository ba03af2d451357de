// Stand-in for Infragistics's WorksheetCell (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Documents.Excel
{
    public class WorksheetCell
    {
        public int ColumnIndex { get; set; }
        public object Value { get; set; }
        public string GetText(object textFormat) => Convert.ToString(Value);
        public string GetText() => Convert.ToString(Value);
    }
}
