// Stand-in for DevExpress's ColumnCheckboxSelectorInfoArgs (DevExpress is not served): the check-box selector column header's drawing details; only called members.
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class ColumnCheckboxSelectorInfoArgs
    {
        public string Caption { get; set; }
        public Rectangle GlyphRect { get; set; }
        public Rectangle CaptionRect { get; set; }
    }
}
