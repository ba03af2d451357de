// Stand-in for Infragistics's GroupBoxHeaderClickAction (Infragistics is not served): an enumeration; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxHeaderClickAction
    {
        ToggleExpansion,
        ToggleExpansionOfGroupContainer,
    }
}
