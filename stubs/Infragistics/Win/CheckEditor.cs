// Stand-in for Infragistics's CheckEditor (Infragistics is not served): an editor that shows a value as a check box in a list or grid cell; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class CheckEditor
    {
        public Infragistics.Win.CheckStyle CheckStyle { get; set; }
        public ContentAlignment CheckAlign { get; set; }
    }
}
