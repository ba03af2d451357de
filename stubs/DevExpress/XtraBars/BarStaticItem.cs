// Stand-in for DevExpress's BarStaticItem (DevExpress is not served): a caption on a bar; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem
    {
        public System.Drawing.StringAlignment TextAlignment { get; set; }
        public int Width { get; set; }
    }
}
