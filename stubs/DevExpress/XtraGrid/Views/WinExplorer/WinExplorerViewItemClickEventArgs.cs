// Stand-in for DevExpress's WinExplorerViewItemClickEventArgs (DevExpress is not served): an EventArgs for a click on a WinExplorer item; only called members.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public class WinExplorerViewItemClickEventArgs : EventArgs
    {
        public WinExplorerViewItemClickEventArgs(WinExplorerItemViewInfo itemInfo, MouseEventArgs mouseInfo) { ItemInfo = itemInfo; MouseInfo = mouseInfo; }
        public WinExplorerItemViewInfo ItemInfo { get; }
        public MouseEventArgs MouseInfo { get; }
    }
}
