// Stand-in for Infragistics's UltraCurrencyEditor (Infragistics is not served): a TextBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraCurrencyEditor : UltraNumericEditorBase
    {
        decimal value;
        public decimal Value { get => value; set { this.value = value; Text = value.ToString("C"); OnValueChanged(); } }
        public string MaskInput { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation TabNavigation { get; set; }
        public Infragistics.Win.TextRenderingMode TextRenderingMode { get; set; }
    }
}
