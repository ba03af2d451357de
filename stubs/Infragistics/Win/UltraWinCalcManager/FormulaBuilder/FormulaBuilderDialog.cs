// Stand-in for Infragistics's FormulaBuilderDialog (Infragistics is not served): lets the user type a formula for a column.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.CalcEngine;

namespace Infragistics.Win.UltraWinCalcManager.FormulaBuilder
{
    /// <summary>
    /// FormulaProvider stays null here even when a provider is passed, unlike Infragistics, which
    /// returns it.
    /// </summary>
    public class FormulaBuilderDialog : Form
    {
        readonly TextBox box = new TextBox { Dock = DockStyle.Top };
        public FormulaBuilderDialog(Infragistics.Win.CalcEngine.IFormulaProvider provider)
        {
            box.Text = provider?.Formula;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(box); Controls.Add(ok); AcceptButton = ok;
        }
        public string Formula => box.Text;
        public Infragistics.Win.CalcEngine.IFormulaProvider FormulaProvider { get; }
    }
}
