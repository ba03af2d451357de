// Stand-in for Infragistics's WorksheetRow (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Documents.Excel
{
    public class WorksheetRow  : RowColumnBase
    {
        public Infragistics.Documents.Excel.WorksheetCellCollection Cells { get; set; } = new Infragistics.Documents.Excel.WorksheetCellCollection();
    }
}
