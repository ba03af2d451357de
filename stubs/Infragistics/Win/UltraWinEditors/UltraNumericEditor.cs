// Stand-in for Infragistics's UltraNumericEditor (Infragistics is not served): a TextBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraNumericEditor : TextBox
    {
        public object Value { get; set; }
        public Infragistics.Win.UltraWinEditors.EditorButtonsCollection ButtonsRight { get; } = new Infragistics.Win.UltraWinEditors.EditorButtonsCollection();
        public event Infragistics.Win.UltraWinEditors.EditorButtonEventHandler EditorButtonClick;
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskClipMode { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }
        public string MaskInput { get; set; }
        public int MaxValue { get; set; }
        public int MinValue { get; set; }
        public bool Nullable { get; set; }
        public Infragistics.Win.UltraWinEditors.NumericType NumericType { get; set; }
        public Infragistics.Win.ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public int SpinIncrement { get; set; }
    }
}
