// Stand-in for Infragistics's UltraSplitter (Infragistics is not served): a Splitter; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraSplitter : Splitter
    {
        public int RestoreExtent { get; set; }
    }
}
