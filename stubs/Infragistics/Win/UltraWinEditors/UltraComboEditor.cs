// Stand-in for Infragistics's UltraComboEditor (Infragistics is not served): a ComboBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraComboEditor : ComboBox
    {
        public object Value { get; set; }
        public Infragistics.Win.UltraWinEditors.EditorButtonsCollection ButtonsRight { get; } = new Infragistics.Win.UltraWinEditors.EditorButtonsCollection();
        public object Appearance { get; set; }
        public Infragistics.Win.AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public object ButtonAppearance { get; set; }
        public Infragistics.Win.EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public int DropDownListWidth { get; set; }
        public Infragistics.Win.DropDownResizeHandleStyle DropDownResizeHandleStyle { get; set; }
        public event Infragistics.Win.UltraWinEditors.EditorButtonEventHandler EditorButtonClick;
        public bool HideSelection { get; set; }
        public bool LimitToList { get; set; }
        public string NullText { get; set; }
        public event System.EventHandler SelectionChanged;
        public bool ShowOverflowIndicator { get; set; }
        public Infragistics.Win.TextRenderingMode TextRenderingMode { get; set; }
        public Infragistics.Win.DefaultableBoolean UseFlatMode { get; set; }
        public Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
        public event System.EventHandler ValueChanged;
        public object ValueList { get; set; }
    }
}
