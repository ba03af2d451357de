// Stand-in for Infragistics's IFormulaProvider (Infragistics is not served): what supplies formulas to the builder; no member is called yet.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.CalcEngine
{
    public interface IFormulaProvider
    {
        public object Formula { get; set; }
    }
}
