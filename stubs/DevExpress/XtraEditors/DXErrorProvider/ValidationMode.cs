// Stand-in for DevExpress's ValidationMode (DevExpress is not served): only the values the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ValidationMode
    {
        Default,
        Auto,
        Manual,
        SummaryAndModule,
    }
}
