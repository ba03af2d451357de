// Stand-in for Infragistics's MaskedEditTool (Infragistics is not served): a ToolBase; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Dock areas show this tool as ToolBase's plain button rather than a masked editor, unlike
    /// Infragistics.
    /// </summary>
    public class MaskedEditTool : ToolBase
    {
        public MaskedEditTool(string key) : base(key) { }
        public string MaskInput { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }
        public Infragistics.Win.SpinButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public MaskedEditTool() { }
        public Infragistics.Win.Appearance EditAppearance { get; set; } = new Infragistics.Win.Appearance();
        public string SelectedText { get; set; }
        public object Value { get; set; }
        public event Infragistics.Win.UltraWinToolbars.ToolKeyEventHandler ToolKeyDown;
        public event Infragistics.Win.UltraWinToolbars.ToolEventHandler ToolValueChanged;
    }
}
