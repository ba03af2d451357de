// Stand-in for DevExpress's PivotGridFieldSortBySummaryInfo (DevExpress is not served): the field whose summary orders another field's values; only called members.
using System;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldSortBySummaryInfo
    {
        public PivotGridField Field { get; set; }
    }
}
