// Stand-in for Infragistics's UltraCheckEditor (Infragistics is not served): an UltraToggleEditorBase; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraCheckEditor : UltraToggleEditorBase
    {
        public Infragistics.Win.TextRenderingMode TextRenderingMode { get; set; }
        public new Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
    }
}
