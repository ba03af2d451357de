// Stand-in for Infragistics's UltraTextEditor (Infragistics is not served): a TextEditorControlBase; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSpellChecker;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextEditorControlBase
    {
        public Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker SpellChecker { get; set; }
        public ScrollBars Scrollbars { get => ScrollBars; set => ScrollBars = value; }
        public EditorWithText Editor => new EditorWithText(this);
        public object Value { get => Text; set => Text = Convert.ToString(value); }
        public Infragistics.Win.UltraWinEditors.EditorButtonsCollection ButtonsRight { get; } = new Infragistics.Win.UltraWinEditors.EditorButtonsCollection();
        /// <summary>
        /// Never raised in this stub, unlike Infragistics, which raises it when a ButtonsRight
        /// button is clicked.
        /// </summary>
        public event Infragistics.Win.UltraWinEditors.EditorButtonEventHandler EditorButtonClick;
        public void BeginInit() { }
        public void EndInit() { }
        public Infragistics.Win.Appearance NullTextAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
    }
}
