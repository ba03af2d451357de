// Stand-in for Infragistics's OptionSetsCollection (Infragistics is not served): a list of OptionSet; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class OptionSetsCollection : List<Infragistics.Win.UltraWinToolbars.OptionSet>
    {
    }
}
