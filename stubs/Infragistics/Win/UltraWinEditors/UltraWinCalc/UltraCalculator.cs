// Stand-in for Infragistics's UltraCalculator (Infragistics is not served): a calculator: a display and keys that add, subtract, multiply and divide, evaluated left to right; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors.UltraWinCalc
{
    public class UltraCalculator : UserControl, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private readonly TextBox display = new TextBox { Dock = DockStyle.Top, ReadOnly = true, TextAlign = HorizontalAlignment.Right };
        private decimal total;
        private char pending = '=';
        private bool fresh = true;
        public UltraCalculator() { var keys = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 4 }; foreach (var k in "789/456*123-0.=+") { var b = new Button { Text = k.ToString(), Dock = DockStyle.Fill }; b.Click += (s, e) => Press(k); keys.Controls.Add(b); } Controls.Add(keys); Controls.Add(display); display.Text = "0."; }
        public override string Text { get => display.Text; set => display.Text = value; }
        private void Press(char k) { if (char.IsDigit(k) || k == '.') { display.Text = fresh ? (k == '.' ? "0." : k.ToString()) : display.Text + k; fresh = false; return; } decimal.TryParse(display.Text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var value); total = pending == '+' ? total + value : pending == '-' ? total - value : pending == '*' ? total * value : pending == '/' ? (value == 0 ? 0 : total / value) : value; pending = k; fresh = true; display.Text = total.ToString(System.Globalization.CultureInfo.InvariantCulture); }
    }
}
