// Stand-in for Infragistics's MdiTabsBaseCollection (Infragistics is not served): the tabs of a tab group; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class MdiTabsBaseCollection : List<MdiTab>
    {
    }
}
