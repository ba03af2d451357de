// Stand-in for Infragistics's UltraTextEditor (Infragistics is not served): a TextEditorControlBase; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextEditorControlBase
    {
        public object Value { get; set; }
        public Infragistics.Win.UltraWinEditors.EditorButtonsCollection ButtonsRight { get; } = new Infragistics.Win.UltraWinEditors.EditorButtonsCollection();
        public event Infragistics.Win.UltraWinEditors.EditorButtonEventHandler EditorButtonClick;
        public string NullText { get; set; }
        public ScrollBars Scrollbars { get; set; }
        public bool ShowOverflowIndicator { get; set; }
        public Infragistics.Win.TextRenderingMode TextRenderingMode { get; set; }
        public Infragistics.Win.DefaultableBoolean UseFlatMode { get; set; }
    }
}
