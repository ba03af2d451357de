// Stand-in for DevExpress's WorkbookOptions (DevExpress is not served): a workbook's options.
using System;

namespace DevExpress.Spreadsheet
{
    public class WorkbookOptions
    {
        public WorkbookCellsOptions Cells { get; } = new WorkbookCellsOptions();
        public WorkbookImportOptions Import { get; } = new WorkbookImportOptions();
    }
}
