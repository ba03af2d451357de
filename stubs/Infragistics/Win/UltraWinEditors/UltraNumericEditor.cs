// Stand-in for Infragistics's UltraNumericEditor (Infragistics is not served): a number in a text box.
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
    public class UltraNumericEditor : UltraNumericEditorBase
    {
        public UIElementButtonStyle ButtonStyle { get; set; }
        public string MaskInput { get; set; }
        /// <summary>
        /// MinValue and MaxValue are only stored and never enforced in this stub, unlike
        /// Infragistics, which keeps the value within them.
        /// </summary>
        public object MaxValue { get; set; }
        public object MinValue { get; set; }
        public NumericType NumericType { get; set; }
        public dynamic Value
        {
            get => decimal.TryParse(Text, System.Globalization.NumberStyles.Any, null, out var d) ? (NumericType == NumericType.Integer ? (object)(int)d : NumericType == NumericType.Double ? (object)(double)d : d) : 0;
            set => Text = Convert.ToString((object)value);
        }
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskClipMode { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }
        public bool Nullable { get; set; }
        public Infragistics.Win.ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public object SpinIncrement { get; set; } = 1;
        public Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation TabNavigation { get; set; }
        object value;
        public bool UseAppStyling { get; set; }
    }
}
