// Stand-in for Telerik's RadThemeManager (Telerik is not served): themes loaded from files (not applied here); only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public class RadThemeManager : Component
    {
        public RadThemeManager() { }
        public RadThemeManager(IContainer container) { container?.Add(this); }
    }
}
