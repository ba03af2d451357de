// Stand-in for Infragistics's UltraListViewDetailsViewSettings (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewDetailsViewSettings
    {
        public Infragistics.Win.UltraWinListView.CheckBoxStyle CheckBoxStyle { get; set; }
        public bool FullRowSelect { get; set; }
        public Infragistics.Win.Appearance SubItemAppearance { get; set; } = new Infragistics.Win.Appearance();
        public object SubItemTipStyle { get; set; }
    }
}
