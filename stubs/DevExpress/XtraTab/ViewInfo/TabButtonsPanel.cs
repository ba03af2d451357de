// Stand-in for DevExpress's TabButtonsPanel (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab.ViewInfo
{
    public class TabButtonsPanel
    {
        public System.Drawing.Rectangle Bounds { get; set; }
    }
}
