// Stand-in for Infragistics's UltraListViewSubItemColumn (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewSubItemColumn : UltraListViewColumnBase
    {
        public UltraListViewSubItemColumn() { }
        public UltraListViewSubItemColumn(string key) { Key = key; }
        public override string Key { get; set; }
        public string Text { get; set; }
        public override int Width { get; set; } = 100;
        public Type DataType { get; set; }
        /// <summary>
        /// Stored only in this stub: sub-item text is Convert.ToString of the value, whereas
        /// Infragistics formats the value with this string.
        /// </summary>
        public string Format { get; set; }
        public int VisiblePositionInDetailsView { get; set; }
        public DefaultableBoolean VisibleInDetailsView { get; set; }
        public DefaultableBoolean AllowMoving { get; set; }
        public DefaultableBoolean AllowSizing { get; set; }
        public Infragistics.Win.Appearance HeaderAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance SubItemAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.UltraWinListView.ColumnAutoSizeMode AutoSizeMode { get; set; }
        public Infragistics.Win.UltraWinListView.Sorting Sorting { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowSortIndicators { get; set; }
        public object Editor { get; set; }
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor EditorComponent { get; set; }
        public Infragistics.Win.Appearance ItemAppearance { get; set; } = new Infragistics.Win.Appearance();
    }
}
