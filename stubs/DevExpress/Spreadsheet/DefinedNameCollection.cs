// Stand-in for DevExpress's DefinedNameCollection (DevExpress is not served): a workbook's names.
using ClosedXML.Excel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Spreadsheet
{
    public class DefinedNameCollection : IEnumerable<DefinedName>
    {
        private readonly Workbook book;
        internal DefinedNameCollection(Workbook book) { this.book = book; }
        public bool Contains(string name) => book.Book.DefinedNames.Contains(name);
        public DefinedName GetDefinedName(string name) => book.Book.DefinedNames.TryGetValue(name, out var n) ? new DefinedName(book, n) : null;
        public void Remove(string name) => book.Book.DefinedNames.Delete(name);
        /// <summary>refersTo starts with "=": a reference with its sheet, or a constant.</summary>
        public DefinedName Add(string name, string refersTo) => new DefinedName(book, book.Book.DefinedNames.Add(name, refersTo.TrimStart('=')));
        public IEnumerator<DefinedName> GetEnumerator() => book.Book.DefinedNames.Select(n => new DefinedName(book, n)).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
