// Stand-in for Infragistics's UltraLabel (Infragistics is not served): a Label; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public string StyleLibraryName { get; set; }
        public string StyleSetName { get; set; }
        public Infragistics.Win.TextRenderingMode TextRenderingMode { get; set; }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public new Size Padding { get; set; }
    }
}
