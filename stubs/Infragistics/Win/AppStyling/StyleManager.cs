// Stand-in for Infragistics's StyleManager (Infragistics is not served): a static class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.AppStyling
{
    public static class StyleManager
    {
    }
}
