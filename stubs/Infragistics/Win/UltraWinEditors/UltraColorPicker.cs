// Stand-in for Infragistics's UltraColorPicker (Infragistics is not served): a TextBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraColorPicker : TextBox
    {
        public new Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
        public System.Drawing.Color Color { get; set; }
        public Infragistics.Win.EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public object Value { get; set; }
    }
}
