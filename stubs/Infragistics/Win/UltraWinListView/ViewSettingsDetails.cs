// Stand-in for Infragistics's ViewSettingsDetails (Infragistics is not served): only called members.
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
    public class ViewSettingsDetails : UltraListViewListSettingsBase
    {
        /// <summary>
        /// Ignored in this stub: the list view always turns on full-row select in its constructor,
        /// while in Infragistics this setting decides it.
        /// </summary>
        public bool FullRowSelect { get; set; }
        public Infragistics.Win.Appearance SubItemAppearance { get; set; } = new Infragistics.Win.Appearance();
        public SubItemTipStyle SubItemTipStyle { get; set; }
        public Infragistics.Win.UltraWinListView.AutoFitColumns AutoFitColumns { get; set; }
        public override Infragistics.Win.UltraWinListView.CheckBoxStyle CheckBoxStyle { get; set; }
        public Infragistics.Win.UIElementBorderStyle ColumnHeaderBorderStyle { get; set; }
        public Infragistics.Win.Appearance ColumnHeaderAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.HeaderStyle ColumnHeaderStyle { get; set; }
    }
}
