// Stand-in for DevExpress's SplitterItem (DevExpress is not served): a BaseLayoutItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraLayout
{
    public class SplitterItem : BaseLayoutItem
    {
        public DevExpress.XtraLayout.SplitterItemResizeMode ResizeMode { get; set; }
    }
}
