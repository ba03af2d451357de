// Stand-in for DevExpress's GridGroupSummaryItemCollection (DevExpress is not served): the group summaries of a grid view; only called members.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraGrid
{
    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        public GridGroupSummaryItem Add(DevExpress.Data.SummaryItemType summaryType, string fieldName)
        {
            var item = new GridGroupSummaryItem { SummaryType = summaryType, FieldName = fieldName };
            Add(item);
            return item;
        }
    }
}
