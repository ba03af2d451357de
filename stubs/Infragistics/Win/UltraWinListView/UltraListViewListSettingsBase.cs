// Stand-in for Infragistics's UltraListViewListSettingsBase (Infragistics is not served): the base of a list view's per-view settings; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewListSettingsBase
    {
        public virtual Infragistics.Win.UltraWinListView.CheckBoxStyle CheckBoxStyle { get; set; }
    }
}
