// Stand-in for Infragistics's WorksheetCellCollection (Infragistics is not served): a List<WorksheetCell>; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Documents.Excel
{
    public class WorksheetCellCollection : System.Collections.Generic.List<WorksheetCell>
    {
    }
}
