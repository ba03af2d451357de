// Stand-in for DevExpress's PivotGridCells (DevExpress is not served): the data cells of a pivot grid, by column and row index; only called members.
using System;
using System.Drawing;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridCells
    {
        readonly PivotGridControl owner;
        internal PivotGridCells(PivotGridControl owner) { this.owner = owner; }

        public int RowCount => owner.Layout.GetLength(0);
        public int ColumnCount => Math.Max(0, owner.Layout.GetLength(1) - 1);

        /// <summary>The data cell at a column and row of the data area, with its bounds on the control.</summary>
        public PivotCellEventArgs GetCellInfo(int columnIndex, int rowIndex)
        {
            PivotCellEventArgs cell = owner.Layout[rowIndex, columnIndex + 1];
            cell.Bounds = owner.GetCellDisplayRectangle(columnIndex + 1, rowIndex, false);
            return cell;
        }
    }
}
