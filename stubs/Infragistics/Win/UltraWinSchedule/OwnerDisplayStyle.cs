// Stand-in for Infragistics's OwnerDisplayStyle (Infragistics is not served): only the values the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public enum OwnerDisplayStyle
    {
        Merged,
        Separate,
        Button,
        Unified,
        SingleOwner,
    }
}
