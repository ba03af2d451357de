// Stand-in for Infragistics's UltraMaskedEdit (Infragistics is not served): a MaskedTextBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    /// <summary>
    /// Keeps a Value beside the MaskedTextBox text: setting Value shows it as text, with
    /// settingValue keeping OnTextChanged from overwriting it, and typed text becomes the Value.
    /// </summary>
    public class UltraMaskedEdit : MaskedTextBox, ISupportInitialize
    {
        public new Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
        public EditAsType EditAs { get; set; }
        public string InputMask { get => Mask; set => Mask = value.Replace('#', '0'); }
        public Infragistics.Win.TextRenderingMode TextRenderingMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public int NonAutoSizeHeight { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode DisplayMode { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation TabNavigation { get; set; }
        object value;
        bool settingValue;
        /// <summary>The edit's value: a value set here is shown as its text; typing makes the text the value. Both raise ValueChanged.</summary>
        public object Value
        {
            get => value;
            set { this.value = value; settingValue = true; try { Text = Convert.ToString(value); } finally { settingValue = false; } ValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event EventHandler ValueChanged;
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (settingValue) return;
            value = Text;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
        public string NullText { get; set; }
    }
}
