// Stand-in for DevExpress's AccordionControlState (DevExpress is not served): only the values the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public enum AccordionControlState
    {
        Normal,
        Minimized
    }
}
