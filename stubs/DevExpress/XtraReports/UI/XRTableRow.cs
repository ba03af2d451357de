// Stand-in for DevExpress's XRTableRow (DevExpress is not served): a table row of cells.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public class XRTableRow : XRControl
    {
        public XRTableCellCollection Cells { get; }
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        internal override IEnumerable<XRControl> Children() => base.Children().Concat(Cells);
    }
}
