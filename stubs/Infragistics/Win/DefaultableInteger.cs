// Stand-in for Infragistics's DefaultableInteger (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public struct DefaultableInteger
    {
        public DefaultableInteger(int value) { Value = value; }
        public int Value { get; set; }
    }
}
