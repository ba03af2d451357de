// Stand-in for Infragistics's UltraDateTimeEditor (Infragistics is not served): a DateTimePicker; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraDateTimeEditor : DateTimePicker
    {
        public DateTime DateTime { get; set; }
        public string MaskInput { get; set; }
        public Infragistics.Win.TextRenderingMode TextRenderingMode { get; set; }
    }
}
