// Stand-in for Infragistics's MdiTabGroup (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class MdiTabGroup
    {
        public List<MdiTab> Tabs { get; } = new List<MdiTab>();
    }
}
