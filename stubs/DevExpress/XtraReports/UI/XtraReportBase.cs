// Stand-in for DevExpress's XtraReportBase (DevExpress is not served): a report or detail report: bands over a data source.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public abstract class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        internal override IEnumerable<XRControl> Children() => base.Children().Concat(Bands);
    }
}
