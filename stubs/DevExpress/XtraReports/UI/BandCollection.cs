// Stand-in for DevExpress's BandCollection (DevExpress is not served): the bands of a report or band.
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public class BandCollection : Collection<Band>
    {
        private readonly XRControl owner;
        public BandCollection(XRControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, Band item) { base.InsertItem(index, item); item.Parent = owner; }
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        public Band this[string name] => this.FirstOrDefault(b => b.Name == name);
        public T GetBandByType<T>() where T : Band => this.OfType<T>().FirstOrDefault();
    }
}
