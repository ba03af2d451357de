// Stand-in for DevExpress's GridViewMenu (DevExpress is not served): a DXPopupMenu of a grid view, shown as a context menu over its grid; only called members.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DevExpress.Utils.Menu.DXPopupMenu, IDisposable
    {
        ContextMenuStrip strip;
        public GridViewMenu(DevExpress.XtraGrid.Views.Grid.GridView view) { View = view; }
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; }
        public event EventHandler CloseUp;

        /// <summary>Shows the menu's items at a point of the grid; choosing one clicks it.</summary>
        public void Show(Point location)
        {
            strip?.Dispose();
            strip = new ContextMenuStrip();
            foreach (DevExpress.Utils.Menu.DXMenuItem item in Items)
            {
                var menuItem = new ToolStripMenuItem(item.Caption, item.Image) { Enabled = item.Enabled };
                menuItem.Click += (s, e) => item.PerformClick();
                strip.Items.Add(menuItem);
            }
            strip.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            if (View?.GridControl != null) strip.Show(View.GridControl, location); else strip.Show(location);
        }

        public void Dispose() => strip?.Dispose();
    }
}
