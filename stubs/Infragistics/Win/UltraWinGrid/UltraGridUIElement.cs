// Stand-in for Infragistics's UltraGridUIElement (Infragistics is not served): the grid's main element; finds what lies under a point; only called members.
using System.Drawing;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridUIElement : Infragistics.Win.UIElement
    {
        readonly UltraGrid grid;
        public UltraGridUIElement(UltraGrid grid) { this.grid = grid; Context = grid; }
        /// <summary>The element under a client point; its context is the row there, if any.</summary>
        public Infragistics.Win.UIElement ElementFromPoint(Point point)
        {
            var hit = grid.HitTest(point.X, point.Y);
            var row = hit.RowIndex >= 0 && hit.RowIndex < grid.Rows.Count ? grid.Rows[hit.RowIndex] : null;
            return new Infragistics.Win.UIElement { Context = row };
        }
    }
}
