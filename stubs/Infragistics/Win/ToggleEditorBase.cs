// Stand-in for Infragistics's ToggleEditorBase (Infragistics is not served): the check editors' base; holds the after-check delegate; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class ToggleEditorBase
    {
        public delegate void AfterCheckStateChangedHandler(object sender, EventArgs e);
    }
}
