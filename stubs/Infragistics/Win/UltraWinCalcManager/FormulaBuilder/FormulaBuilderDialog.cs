// Stand-in for Infragistics's FormulaBuilderDialog (Infragistics is not served): a Form; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinCalcManager.FormulaBuilder
{
    public class FormulaBuilderDialog : Form
    {
        public FormulaBuilderDialog(Infragistics.Win.CalcEngine.IFormulaProvider formulaProvider) { FormulaProvider = formulaProvider; Text = "Formula Builder"; }
        public Infragistics.Win.CalcEngine.IFormulaProvider FormulaProvider { get; }
        public string Formula { get; set; }
    }
}
