// Stand-in for DevExpress's XRControlCollection (DevExpress is not served): the controls inside a control; adding one makes it the child.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl owner;
        public XRControlCollection(XRControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, XRControl item) { base.InsertItem(index, item); item.Parent = owner; }
        protected override void SetItem(int index, XRControl item) { base.SetItem(index, item); item.Parent = owner; }
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
    }
}
