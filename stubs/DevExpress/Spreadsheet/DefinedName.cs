// Stand-in for DevExpress's DefinedName (DevExpress is not served): a workbook name.
using ClosedXML.Excel;
using System;
using System.Linq;

namespace DevExpress.Spreadsheet
{
    public class DefinedName
    {
        private readonly Workbook book;
        private readonly IXLDefinedName name;
        internal DefinedName(Workbook book, IXLDefinedName name) { this.book = book; this.name = name; }
        public string Name => name.Name;
        public string Comment { get => name.Comment; set => name.Comment = value; }
        public bool Hidden { get => !name.Visible; set => name.Visible = !value; }
        public string RefersTo => "=" + name.RefersTo;
        /// <summary>The range it names; null for a constant or a deleted reference.</summary>
        public CellRange Range
        {
            get
            {
                var range = name.Ranges.FirstOrDefault();
                return range == null ? null : new CellRange(book.Sheet(range.Worksheet), range);
            }
        }
    }
}
