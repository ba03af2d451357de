// Stand-in for Infragistics's TextEditorControlBase (Infragistics is not served): a text editor with buttons.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// ButtonsLeft and ButtonsRight are not drawn here, so EditorButtonClick comes only from
    /// PerformEditorButtonClick; Infragistics shows the buttons and raises it on a click.
    /// </summary>
    public class TextEditorControlBase : TextBox, ISupportInitialize
    {
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance ButtonAppearance { get; set; } = new Infragistics.Win.Appearance();
        public new UIElementBorderStyle BorderStyle { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool AlwaysInEditMode { get; set; }
        public string NullText { get; set; }
        public bool ShowOverflowIndicator { get; set; }
        public EditorButtonsCollection ButtonsLeft { get; } = new EditorButtonsCollection();
        public EditorButtonsCollection ButtonsRight { get; } = new EditorButtonsCollection();
        public event EditorButtonEventHandler EditorButtonClick;
        public void PerformEditorButtonClick(EditorButton button) => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(button, null));
        public event EventHandler ValueChanged;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); ValueChanged?.Invoke(this, e); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
