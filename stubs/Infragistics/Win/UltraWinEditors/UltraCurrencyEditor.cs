// Stand-in for Infragistics's UltraCurrencyEditor (Infragistics is not served): an amount of money in a text box.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraCurrencyEditor : UltraNumericEditorBase
    {
        public string MaskInput { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation TabNavigation { get; set; }
        /// <summary>
        /// Value lives only in Text here, written as N2; Infragistics formats it by MaskInput
        /// instead.
        /// </summary>
        public decimal Value
        {
            get => decimal.TryParse(Text, System.Globalization.NumberStyles.Currency, null, out var d) ? d : 0m;
            set => Text = value.ToString("N2");
        }
        public object ValueObject { get; set; }
        decimal value;
    }
}
