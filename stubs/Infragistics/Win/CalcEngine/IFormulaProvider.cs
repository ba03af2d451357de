// Stand-in for Infragistics's IFormulaProvider (Infragistics is not served): what supplies formulas to the builder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.CalcEngine
{
    public interface IFormulaProvider
    {
        string Formula { get; set; }
    }
}
