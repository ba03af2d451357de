// Stand-in for DevExpress's PivotDataProcessingEngine (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotDataProcessingEngine
    {
        Default, Optimized
    }
}
