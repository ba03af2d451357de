// Stand-in for DevExpress's GridColumn (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public DevExpress.Utils.AppearanceObject AppearanceCell { get; set; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.FormatInfo DisplayFormat { get; set; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.XtraGrid.Columns.OptionsColumn OptionsColumn { get; set; } = new DevExpress.XtraGrid.Columns.OptionsColumn();
        public DevExpress.XtraGrid.EditForm.Helpers.Controls.OptionsColumnEditForm OptionsEditForm { get; set; } = new DevExpress.XtraGrid.EditForm.Helpers.Controls.OptionsColumnEditForm();
        public DevExpress.XtraGrid.GridColumnSummaryItemCollection Summary { get; } = new DevExpress.XtraGrid.GridColumnSummaryItemCollection();
        /// <summary>
        /// Does nothing here, while DevExpress resizes the column to fit its content.
        /// </summary>
        public void BestFit() { }
        public string Caption { get; set; }
        public object ColumnEdit { get; set; }
        public string Name { get; set; }
        public DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
        public string UnboundExpression { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public string FieldName { get; set; }
        /// <summary>
        /// Always null here, unlike DevExpress, which gives the caption shown in the header.
        /// </summary>
        public object GetCaption() => null;
        public object ClearFilter() => null;
        public DevExpress.XtraGrid.Columns.FixedStyle Fixed { get; set; }
        public int SortIndex { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public Type ColumnType { get; set; } = typeof(object);
        public int MinWidth { get; set; }
        public Type UnboundDataType { get; set; }
        public int GetHeaderBestWidth() => Math.Max(MinWidth, TextRenderer.MeasureText(Caption ?? FieldName ?? "", SystemFonts.DefaultFont).Width + 16);
        public DevExpress.XtraGrid.ColumnFilterMode FilterMode { get; set; }
        public DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }
        public DevExpress.Utils.FormatInfo GroupFormat { get; set; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.ImageOptions ImageOptions { get; set; } = new DevExpress.Utils.ImageOptions();
        /// <summary>
        /// Does nothing here, while DevExpress groups the view by this column.
        /// </summary>
        public void Group() { }
        public ColumnView View { get; internal set; }
        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public int MaxWidth { get; set; }
        public int GroupIndex { get; set; } = -1;
        public bool AllowSummaryMenu { get; set; } = true;
        public string CustomizationCaption { get; set; }
        public DevExpress.XtraGrid.Columns.ColumnFilterInfo FilterInfo { get; set; }
        public DevExpress.XtraGrid.ColumnGroupInterval GroupInterval { get; set; }
        public DevExpress.XtraGrid.Columns.OptionsColumnFilter OptionsFilter { get; } = new DevExpress.XtraGrid.Columns.OptionsColumnFilter();
        public bool ShowUnboundExpressionMenu { get; set; }
        public string ToolTip { get; set; }
        public int AbsoluteIndex { get; set; }
        public string FieldNameSortGroup { get; set; }
        public string SearchText { get; set; }
        public DevExpress.XtraGrid.GridColumnSummaryItem SummaryItem { get; } = new DevExpress.XtraGrid.GridColumnSummaryItem();
        public int VisibleWidth => Visible ? Width : 0;
    }
}
