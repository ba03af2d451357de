// Stand-in for Infragistics's ItemSettings (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.UltraWinListView
{
    /// <summary>
    /// These settings are only stored in this stub: nothing here applies HotTracking, HideSelection
    /// or the appearances to the list, unlike Infragistics, which draws the items by them.
    /// </summary>
    public class ItemSettings
    {
        public DefaultableBoolean AllowEdit { get; set; }
        public bool HideSelection { get; set; }
        public bool HotTracking { get; set; }
        public bool SubItemsVisibleInToolTipByDefault { get; set; }
        public ItemTipStyle TipStyle { get; set; }
        public Infragistics.Win.UltraWinListView.SelectionType SelectionType { get; set; }
        public Infragistics.Win.Appearance ActiveAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Image DefaultImage { get; set; }
        public Infragistics.Win.Appearance SelectedAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance HotTrackingAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.UltraWinListView.LassoSelectMode LassoSelectMode { get; set; }
    }
}
