// Stand-in for Infragistics's WorksheetRowCollection (Infragistics is not served): a List<WorksheetRow>; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Documents.Excel
{
    public class WorksheetRowCollection : System.Collections.Generic.List<WorksheetRow>
    {
    }
}
