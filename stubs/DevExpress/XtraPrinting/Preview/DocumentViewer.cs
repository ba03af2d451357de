// Stand-in for DevExpress's DocumentViewer (DevExpress is not served): a Control; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Preview
{
    public class DocumentViewer : Control
    {
        public object DocumentSource { get; set; }
        public bool IsMetric { get; set; }
        public int SelectedPageIndex { get; set; }
    }
}
