// Stand-in for DevExpress's SpreadsheetFont (DevExpress is not served): a range's font.
using ClosedXML.Excel;
using System;
using System.Drawing;

namespace DevExpress.Spreadsheet
{
    public class SpreadsheetFont
    {
        private readonly IXLStyle style;
        internal SpreadsheetFont(IXLStyle style) { this.style = style; }
        public bool Bold { get => style.Font.Bold; set => style.Font.Bold = value; }
        public Color Color { get => style.Font.FontColor.Color; set => style.Font.FontColor = XLColor.FromColor(value); }
    }
}
