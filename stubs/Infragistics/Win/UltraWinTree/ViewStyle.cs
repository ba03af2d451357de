// Stand-in for Infragistics's ViewStyle (Infragistics is not served): an enumeration; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public enum ViewStyle
    {
        VisualStudio2005,
        Standard,
        Office2007
    }
}
