// Stand-in for DevExpress's Alignment (DevExpress is not served): a range's text alignment.
using ClosedXML.Excel;
using System;

namespace DevExpress.Spreadsheet
{
    public class Alignment
    {
        private readonly IXLStyle style;
        internal Alignment(IXLStyle style) { this.style = style; }
        public bool WrapText { get => style.Alignment.WrapText; set => style.Alignment.WrapText = value; }
        public int Indent { get => style.Alignment.Indent; set => style.Alignment.Indent = value; }
        public SpreadsheetHorizontalAlignment Horizontal
        {
            get => style.Alignment.Horizontal == XLAlignmentHorizontalValues.Center ? SpreadsheetHorizontalAlignment.Center
                : style.Alignment.Horizontal == XLAlignmentHorizontalValues.Right ? SpreadsheetHorizontalAlignment.Right
                : style.Alignment.Horizontal == XLAlignmentHorizontalValues.Left ? SpreadsheetHorizontalAlignment.Left : SpreadsheetHorizontalAlignment.General;
            // Fill, Justify, CenterContinuous and Distributed are stored as General here and read
            // back as General, unlike DevExpress, which keeps them.
            set => style.Alignment.Horizontal = value == SpreadsheetHorizontalAlignment.Center ? XLAlignmentHorizontalValues.Center
                : value == SpreadsheetHorizontalAlignment.Right ? XLAlignmentHorizontalValues.Right
                : value == SpreadsheetHorizontalAlignment.Left ? XLAlignmentHorizontalValues.Left : XLAlignmentHorizontalValues.General;
        }
        public SpreadsheetVerticalAlignment Vertical
        {
            get => style.Alignment.Vertical == XLAlignmentVerticalValues.Top ? SpreadsheetVerticalAlignment.Top
                : style.Alignment.Vertical == XLAlignmentVerticalValues.Center ? SpreadsheetVerticalAlignment.Center : SpreadsheetVerticalAlignment.Bottom;
            // Justify and Distributed become Bottom here, unlike DevExpress.
            set => style.Alignment.Vertical = value == SpreadsheetVerticalAlignment.Top ? XLAlignmentVerticalValues.Top
                : value == SpreadsheetVerticalAlignment.Center ? XLAlignmentVerticalValues.Center : XLAlignmentVerticalValues.Bottom;
        }
    }
}
