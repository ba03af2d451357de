// Stand-in for DevExpress's Fill (DevExpress is not served): a range's fill.
using ClosedXML.Excel;
using System;
using System.Drawing;

namespace DevExpress.Spreadsheet
{
    public class Fill
    {
        private readonly IXLStyle style;
        internal Fill(IXLStyle style) { this.style = style; }
        public Color BackgroundColor { get => style.Fill.BackgroundColor.Color; set => style.Fill.BackgroundColor = XLColor.FromColor(value); }
    }
}
