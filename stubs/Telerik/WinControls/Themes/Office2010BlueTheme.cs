// Stand-in for Telerik's Office2010BlueTheme (Telerik is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.Themes
{
    public class Office2010BlueTheme : Component
    {
    }
}
