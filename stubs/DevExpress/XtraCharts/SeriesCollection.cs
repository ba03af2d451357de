// Stand-in for DevExpress's SeriesCollection (DevExpress is not served): a List<Series>; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class SeriesCollection : System.Collections.Generic.List<Series>
    {
    }
}
