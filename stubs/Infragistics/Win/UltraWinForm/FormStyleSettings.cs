// Stand-in for Infragistics's FormStyleSettings (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinForm
{
    public class FormStyleSettings
    {
        public Infragistics.Win.UltraWinToolbars.FormDisplayStyle FormDisplayStyle { get; set; }
        public UltraFormStyle Style { get; set; }
    }
}
