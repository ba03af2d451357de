// Stand-in for DevExpress's BeakPanelBeakLocation (DevExpress is not served): an enumeration; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum BeakPanelBeakLocation
    {
        Right, Top
    }
}
