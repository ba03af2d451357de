// Stand-in for DevExpress's ColumnViewHyperlinkClickEventArgs (DevExpress is not served): event data; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewHyperlinkClickEventArgs : EventArgs
    {
        public string Href { get; set; }
    }
}
