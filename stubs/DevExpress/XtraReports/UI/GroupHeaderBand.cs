// Stand-in for DevExpress's GroupHeaderBand (DevExpress is not served): a group's header band.
using System;

namespace DevExpress.XtraReports.UI
{
    public class GroupHeaderBand : Band
    {
        public int Level { get; set; }
        public bool RepeatEveryPage { get; set; }
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public SortingSummary SortingSummary { get; } = new SortingSummary();
    }
}
