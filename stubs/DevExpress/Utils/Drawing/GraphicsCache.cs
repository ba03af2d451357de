// Stand-in for DevExpress's GraphicsCache (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache
    {
        public void DrawString(object p0, object p1, object p2, object p3, object p4) { }
        public void FillRectangle(object p0, object p1) { }
    }
}
