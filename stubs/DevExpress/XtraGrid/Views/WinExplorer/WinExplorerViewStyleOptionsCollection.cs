// Stand-in for DevExpress's WinExplorerViewStyleOptionsCollection (DevExpress is not served): a WinExplorer view's options per item size; only called members.
using System;

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public class WinExplorerViewStyleOptionsCollection
    {
        public WinExplorerViewStyleOptions Small { get; } = new WinExplorerViewStyleOptions();
    }
}
