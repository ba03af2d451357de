// Stand-in for Infragistics's Worksheet (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Documents.Excel
{
    public class Worksheet  : Sheet
    {
        public new string Name { get; set; }
        public Infragistics.Documents.Excel.WorksheetRowCollection Rows { get; set; } = new Infragistics.Documents.Excel.WorksheetRowCollection();
        public WorksheetColumnCollection Columns { get; set; }
        public Workbook Workbook { get; set; }
    }
}
