// Stand-in for DevExpress's WinExplorerViewContextButtonCustomizeEventArgs (DevExpress is not served): an EventArgs for setting up a context button of one item; only called members.
using System;

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public class WinExplorerViewContextButtonCustomizeEventArgs : EventArgs
    {
        public WinExplorerViewContextButtonCustomizeEventArgs(DevExpress.Utils.ContextItem item, int rowHandle) { Item = item; RowHandle = rowHandle; }
        public DevExpress.Utils.ContextItem Item { get; }
        public int RowHandle { get; }
    }
}
