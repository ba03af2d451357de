// Stand-in for Infragistics's FontData (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class FontData
    {
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
    }
}
