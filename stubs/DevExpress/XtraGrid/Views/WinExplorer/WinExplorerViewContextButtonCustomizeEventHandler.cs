// Stand-in for DevExpress's WinExplorerViewContextButtonCustomizeEventHandler (DevExpress is not served): a delegate.
using System;

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public delegate void WinExplorerViewContextButtonCustomizeEventHandler(object sender, WinExplorerViewContextButtonCustomizeEventArgs e);
}
