// Stand-in for Infragistics's UltraGridBase (Infragistics is not served): a DataGridView; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridBase : DataGridView
    {
        public new virtual object DataSource { get => base.DataSource; set => base.DataSource = value; }
        public new virtual RowsCollection Rows => null;
        public UltraGridRow ActiveRow { get; set; }
        public UltraGridRow GetRow(ChildRow child) => Rows.Count == 0 ? null : (child == ChildRow.First ? Rows[0] : Rows[Rows.Count - 1]);
        public Infragistics.Win.UltraWinGrid.UltraGridLayout DisplayLayout { get; protected set; }
        public void DataBind() => (this as Control)?.Refresh();
    }
}
