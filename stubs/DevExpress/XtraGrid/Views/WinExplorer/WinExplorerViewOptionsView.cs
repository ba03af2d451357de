// Stand-in for DevExpress's WinExplorerViewOptionsView (DevExpress is not served): a WinExplorer view's display options; only called members.
using System;

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public class WinExplorerViewOptionsView
    {
        public DevExpress.XtraGrid.WinExplorer.ItemHoverBordersShowMode ItemHoverBordersShowMode { get; set; }
        public bool ShowCheckBoxes { get; set; }
        public bool ShowCheckBoxInGroupCaption { get; set; }
        public bool ShowExpandCollapseButtons { get; set; }
        public WinExplorerViewStyle Style { get; set; }
    }
}
