// Stand-in for DevExpress's WorkbookCellsOptions (DevExpress is not served): a workbook's cell options.
using System;

namespace DevExpress.Spreadsheet
{
    public class WorkbookCellsOptions
    {
        public bool AutoFitMergedCellRowHeight { get; set; }
    }
}
