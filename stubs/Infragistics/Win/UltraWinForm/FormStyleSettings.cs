// Stand-in for Infragistics's FormStyleSettings (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.Win.UltraWinForm
{
    public class FormStyleSettings
    {
        public UltraFormStyle Style { get; set; }
        public Infragistics.Win.UltraWinToolbars.FormDisplayStyle FormDisplayStyle { get; set; }
    }
}
