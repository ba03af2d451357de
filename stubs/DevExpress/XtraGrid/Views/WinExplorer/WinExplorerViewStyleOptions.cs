// Stand-in for DevExpress's WinExplorerViewStyleOptions (DevExpress is not served): the options of one WinExplorer item size; only called members.
using System;

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public class WinExplorerViewStyleOptions
    {
        public bool ContextButtonsUseFullItemArea { get; set; }
        public int ItemWidth { get; set; }
        public SelectionDrawMode SelectionDrawMode { get; set; }
    }
}
