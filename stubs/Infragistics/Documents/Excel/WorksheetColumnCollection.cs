// Stand-in for Infragistics's WorksheetColumnCollection (Infragistics is not served): the used columns of a worksheet; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Documents.Excel
{
    public class WorksheetColumnCollection : List<WorksheetColumn>
    {

    }
}
