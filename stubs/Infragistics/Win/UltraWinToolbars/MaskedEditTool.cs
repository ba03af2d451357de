// Stand-in for Infragistics's MaskedEditTool (Infragistics is not served): a ToolBase; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class MaskedEditTool : ToolBase
    {
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }
        public string MaskInput { get; set; }
        public Infragistics.Win.SpinButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public MaskedEditTool() { }
        public MaskedEditTool(string key) : base(key) { }
    }
}
