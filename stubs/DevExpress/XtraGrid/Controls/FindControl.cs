// Stand-in for DevExpress's FindControl (DevExpress is not served): the find panel shown at the top of a grid: typing in its box applies the view's find filter; only called members.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Controls
{
    public class FindControl : Panel
    {
        public FindControl(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            Name = "FindControlCore";
            Dock = DockStyle.Top;
            Height = 28;
            FindEdit = new DevExpress.XtraEditors.TextEdit { Dock = DockStyle.Fill };
            FindEdit.TextChanged += (s, e) => { view.FindFilterText = FindEdit.Text; view.ApplyFindFilter(FindEdit.Text); };
            Controls.Add(FindEdit);
        }
        public DevExpress.XtraEditors.TextEdit FindEdit { get; }
    }
}
