// Stand-in for DevExpress's WinExplorerItemViewInfo (DevExpress is not served): what an item of a WinExplorer view shows: its row, check state and check box bounds; only called members.
using System;
using System.Drawing;

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public class WinExplorerItemViewInfo
    {
        public WinExplorerItemViewInfo(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridRowInfo row, bool isChecked, Rectangle checkBoxBounds) { Row = row; IsChecked = isChecked; CheckBoxBounds = checkBoxBounds; }
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridRowInfo Row { get; }
        public bool IsChecked { get; }
        public Rectangle CheckBoxBounds { get; }
    }
}
