// Stand-in for Infragistics's WorksheetCollection (Infragistics is not served): a List<Worksheet>; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Documents.Excel
{
    public class WorksheetCollection : System.Collections.Generic.List<Worksheet>
    {
    }
}
