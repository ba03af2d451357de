// Stand-in for Infragistics's MdiTabGroup (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class MdiTabGroup
    {
        public List<MdiTabGroup> TabGroups { get; } = new List<MdiTabGroup>();
        public MdiTabsBaseCollection Tabs { get; } = new MdiTabsBaseCollection();
    }
}
