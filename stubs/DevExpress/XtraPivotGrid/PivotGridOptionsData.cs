// Stand-in for DevExpress's PivotGridOptionsData (DevExpress is not served): a pivot grid's data options; only called members.
using System;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsData
    {
        public PivotDataProcessingEngine DataProcessingEngine { get; set; }
    }
}
