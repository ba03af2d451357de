// Stand-in for DevExpress's XRTableCellCollection (DevExpress is not served): a table row's cells.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class XRTableCellCollection : Collection<XRTableCell>
    {
        private readonly XRControl owner;
        public XRTableCellCollection(XRControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, XRTableCell item) { base.InsertItem(index, item); item.Parent = owner; }
    }
}
