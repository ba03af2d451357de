// Stand-in for DevExpress's XRColumnSortOrder (DevExpress is not served): a sort direction.
using System;

namespace DevExpress.XtraReports.UI
{
    public enum XRColumnSortOrder
    {
        None, Ascending, Descending
    }
}
