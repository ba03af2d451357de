// Stand-in for DevExpress's GridGroupSummaryItem (DevExpress is not served): a GridSummaryItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, DevExpress.XtraGrid.Columns.GridColumn showInColumn, string displayFormat) : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInColumn; }
        public DevExpress.XtraGrid.Columns.GridColumn ShowInGroupColumnFooter { get; set; }
        public GridGroupSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, DevExpress.XtraGrid.Columns.GridColumn showInColumn, string displayFormat, object tag) : this(summaryType, fieldName, showInColumn, displayFormat) { Tag = tag; }
    }
}
