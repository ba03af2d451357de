// Stand-in for DevExpress's IRangeProvider (DevExpress is not served): finds ranges by reference.
using System;

namespace DevExpress.Spreadsheet
{
    public interface IRangeProvider
    {
        CellRange this[string reference] { get; }
        CellRange FromLTRB(int leftColumn, int topRow, int rightColumn, int bottomRow);
    }
}
