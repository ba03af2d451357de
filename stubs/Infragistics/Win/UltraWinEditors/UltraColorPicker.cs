// Stand-in for Infragistics's UltraColorPicker (Infragistics is not served): a TextBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraColorPicker : TextBox, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public new Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        System.Drawing.Color color;
        /// <summary>The colour chosen; a change raises ColorChanged.</summary>
        public System.Drawing.Color Color { get => color; set { if (color == value) return; color = value; ColorChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler ColorChanged;
        public Infragistics.Win.EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        /// <summary>
        /// Value stays apart from Color here; in Infragistics, setting either one changes the
        /// other.
        /// </summary>
        public object Value { get; set; }
    }
}
