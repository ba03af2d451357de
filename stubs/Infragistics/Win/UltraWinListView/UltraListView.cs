// Stand-in for Infragistics's UltraListView (Infragistics is not served): a ListView; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListView : ListView
    {
        public Infragistics.Win.UltraWinListView.UltraListViewMainColumn MainColumn { get; set; } = new Infragistics.Win.UltraWinListView.UltraListViewMainColumn();
        public Infragistics.Win.UltraWinListView.UltraListViewDetailsViewSettings ViewSettingsDetails { get; set; } = new Infragistics.Win.UltraWinListView.UltraListViewDetailsViewSettings();
        public event Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler ItemCheckStateChanged;
        public Infragistics.Win.TextRenderingMode TextRenderingMode { get; set; }
        public new UltraListViewStyle View { get; set; }
        public new UltraListViewItemsCollection Items { get; } = new UltraListViewItemsCollection();
    }
}
