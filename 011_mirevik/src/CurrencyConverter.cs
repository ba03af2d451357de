/*
 * A user control that converts an amount between two currencies. The constructor fills both combo
 * boxes with every value of the currency enum. The designer wires both combos' SelectionChanged to
 * one handler, which calls Convert. Convert fetches the rate through
 * CheckCurrencyRate.GetCurrRate, shows it and writes amount × rate to the result editor. Changing
 * the amount recomputes from the rate already shown and does not fetch it again.
 */
using global::mirevik.net.webservicex.www;
using global::Infragistics.Win;
using global::Microsoft.VisualBasic;
using enumCurrency = global::mirevik.net.webservicex.www.Currency;
using projCheckCurrencyRate = global::mirevik.CheckCurrencyRate;
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Drawing;
using global::System.Windows.Forms;
using global::System.Linq;
using global::System.Xml.Linq;
using global::Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class CurrencyConverter : UserControl
    {
        public CurrencyConverter()
        {
            InitializeComponent();
            // The enum values themselves are stored as items, so each combo's Value can be cast
            // back to the enum in Convert.
            foreach (object e in Enum.GetValues(typeof(enumCurrency)))
            {
                cboConvertFrom.Items.Add(e);
                cboConvertTo.Items.Add(e);
            }
        }

        private void cboConvertFrom_SelectionChanged(object sender, EventArgs e)
        {
            Convert();
        }

        public void Convert()
        {
            // Nothing happens until both combos have a selection; the non-short-circuit &
            // evaluates both checks either way.
            if (cboConvertFrom.SelectedIndex > -1 & cboConvertTo.SelectedIndex > -1)
            {
                nupConversionRate.Value = projCheckCurrencyRate.GetCurrRate((enumCurrency)Conversions.ToInteger(cboConvertFrom.Value), (enumCurrency)Conversions.ToInteger(cboConvertTo.Value));
                // An amount of 10 and a rate of 0.5 give 5. An amount of zero or less gives 0.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(nupAmount.Value, 0, false)))
                {
                    nupNewAmount.Value = Operators.MultiplyObject(nupAmount.Value, nupConversionRate.Value);
                }
                else
                {
                    nupNewAmount.Value = 0;
                }
            }
        }

        private void nupAmount_ValueChanged(object sender, EventArgs e)
        {
            // Until a rate above zero has been shown, the result is set to 0 and no multiplication
            // is done.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(nupConversionRate.Value, 0, false)))
            {
                nupNewAmount.Value = Operators.MultiplyObject(nupAmount.Value, nupConversionRate.Value);
            }
            else
            {
                nupNewAmount.Value = 0;
            }
        }
    }
}
