// Stand-in for Infragistics's DataErrorInfo (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class DataErrorInfo
    {
        public string RowError { get; set; }
        public void SetColumnError(string p0, object p1) { }
    }
}
