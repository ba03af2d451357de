// Stand-in for DevExpress's PivotCustomAppearanceEventArgs (DevExpress is not served): a PivotCellEventArgs with the appearance the cell is drawn with; only called members.
using System;

namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomAppearanceEventArgs : PivotCellEventArgs
    {
        internal PivotCustomAppearanceEventArgs(PivotCellEventArgs cell) : base(cell) { }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }
}
