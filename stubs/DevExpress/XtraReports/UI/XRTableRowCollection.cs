// Stand-in for DevExpress's XRTableRowCollection (DevExpress is not served): a table's rows.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class XRTableRowCollection : Collection<XRTableRow>
    {
        private readonly XRControl owner;
        public XRTableRowCollection(XRControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, XRTableRow item) { base.InsertItem(index, item); item.Parent = owner; }
    }
}
