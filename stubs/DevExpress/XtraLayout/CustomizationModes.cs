// Stand-in for DevExpress's CustomizationModes (DevExpress is not served): only the values the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public enum CustomizationModes
    {
        Default,
        Quick
    }
}
