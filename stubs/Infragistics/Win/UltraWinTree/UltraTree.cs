// Stand-in for Infragistics's UltraTree (Infragistics is not served): a TreeView; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTree : TreeView
    {
        public object GetNodeByKey(string p0) => null;
        public Color ImageTransparentColor { get; set; }
        public Color NodeConnectorColor { get; set; }
    }
}
