// Stand-in for Infragistics's Override (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class Override
    {
        public Infragistics.Win.UltraWinTree.NodeStyle NodeStyle { get; set; }
    }
}
