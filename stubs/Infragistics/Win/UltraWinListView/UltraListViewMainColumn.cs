// Stand-in for Infragistics's UltraListViewMainColumn (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewMainColumn
    {
        public Type DataType { get; set; }
        public string Text { get; set; }
        public int Width { get; set; }
        public Infragistics.Win.DefaultableBoolean AllowMoving { get; set; }
        public Infragistics.Win.DefaultableBoolean AllowSizing { get; set; }
        public Infragistics.Win.UltraWinListView.ColumnAutoSizeMode AutoSizeMode { get; set; }
        public string Key { get; set; }
        public int VisiblePositionInDetailsView { get; set; }
    }
}
