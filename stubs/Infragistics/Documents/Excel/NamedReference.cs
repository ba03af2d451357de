// Stand-in for Infragistics's NamedReference (Infragistics is not served): a named range of a workbook; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Documents.Excel
{
    public class NamedReference
    {
        public string Name { get; set; }
        public string Formula { get; set; }
    }
}
