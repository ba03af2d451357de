// Stand-in for DevExpress's LookUpColumnInfo (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.Data;

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfo
    {
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width) { FieldName = fieldName; Width = width; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public LookUpColumnInfo(string fieldName, string caption, int width, DevExpress.Utils.FormatType formatType, string formatString, bool visible, DevExpress.Utils.HorzAlignment alignment) { FieldName = fieldName; Caption = caption; Width = width; FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public bool Visible { get; set; } = true;
        public DevExpress.Utils.FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public DevExpress.Utils.HorzAlignment Alignment { get; set; }
        public LookUpColumnInfo(string fieldName, string caption, int width) { FieldName = fieldName; Caption = caption; Width = width; }
        /// <summary>
        /// The allowSort argument is ignored in this stub, unlike DevExpress, which keeps it on the
        /// column.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, DevExpress.Utils.FormatType formatType, string formatString, bool visible, DevExpress.Utils.HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DevExpress.Utils.DefaultBoolean allowSort) : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
    }
}
