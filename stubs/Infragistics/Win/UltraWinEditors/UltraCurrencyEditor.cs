// Stand-in for Infragistics's UltraCurrencyEditor (Infragistics is not served): a TextBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraCurrencyEditor : TextBox
    {
        public object Value { get; set; }
    }
}
