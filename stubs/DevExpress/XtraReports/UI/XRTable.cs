// Stand-in for DevExpress's XRTable (DevExpress is not served): a table of rows and cells.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public class XRTable : XRControl
    {
        public XRTableRowCollection Rows { get; }
        public XRTable() { Rows = new XRTableRowCollection(this); }
        internal override IEnumerable<XRControl> Children() => base.Children().Concat(Rows);
    }
}
