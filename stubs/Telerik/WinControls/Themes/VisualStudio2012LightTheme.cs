// Stand-in for Telerik's VisualStudio2012LightTheme (Telerik is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.Themes
{
    public class VisualStudio2012LightTheme : Component
    {
    }
}
