// Stand-in for Infragistics's IFormulaProvider (Infragistics is not served): an interface; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// Stand-in for Infragistics's IFormulaProvider (Infragistics is not served): what supplies formulas to the builder; no member is called yet.
namespace Infragistics.Win.CalcEngine
{
    public interface IFormulaProvider
    {
        public object Formula { get; set; }
    }
}
