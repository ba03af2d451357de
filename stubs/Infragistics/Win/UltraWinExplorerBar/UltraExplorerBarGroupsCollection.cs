// Stand-in for Infragistics's UltraExplorerBarGroupsCollection (Infragistics is not served): a List<UltraExplorerBarGroup>; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarGroupsCollection : System.Collections.Generic.List<UltraExplorerBarGroup>
    {
    }
}
