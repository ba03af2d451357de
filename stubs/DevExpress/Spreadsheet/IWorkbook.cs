// Stand-in for DevExpress's IWorkbook (DevExpress is not served): a workbook.
using System;

namespace DevExpress.Spreadsheet
{
    public interface IWorkbook
    {
        WorksheetCollection Worksheets { get; }
        DefinedNameCollection DefinedNames { get; }
        IRangeProvider Range { get; }
        WorkbookOptions Options { get; }
        void BeginUpdate();
        void EndUpdate();
        void Calculate();
        byte[] SaveDocument(DocumentFormat format);
    }
}
