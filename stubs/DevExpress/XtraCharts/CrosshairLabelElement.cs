// Stand-in for DevExpress's CrosshairLabelElement (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class CrosshairLabelElement
    {
        public string Text { get; set; }
    }
}
