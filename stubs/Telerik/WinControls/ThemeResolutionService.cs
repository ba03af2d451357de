// Stand-in for Telerik's ThemeResolutionService (Telerik is not served): the application theme setting; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public static class ThemeResolutionService
    {
        public static string ApplicationThemeName { get; set; }
    }
}
