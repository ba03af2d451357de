// Stand-in for DevExpress's DetailBand (DevExpress is not served): the band printed once a data row.
using System;

namespace DevExpress.XtraReports.UI
{
    public class DetailBand : Band
    {
        public GroupFieldCollection SortFields { get; } = new GroupFieldCollection();
        public MultiColumn MultiColumn { get; } = new MultiColumn();
        public SortingSummary SortingSummary { get; } = new SortingSummary();
    }
}
