// Stand-in for DevExpress's WinExplorerViewItemClickEventHandler (DevExpress is not served): a delegate.
using System;

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public delegate void WinExplorerViewItemClickEventHandler(object sender, WinExplorerViewItemClickEventArgs e);
}
