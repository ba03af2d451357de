// Stand-in for Infragistics's Workbook (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Documents.Excel
{
    public class Workbook
    {
        public void SetCurrentFormat(object p0) { }
        /// <summary>
        /// Both return null and read nothing; Infragistics's Workbook.Load returns the workbook
        /// read from the file.
        /// </summary>
        public static Infragistics.Documents.Excel.Workbook Load(string p0) => default;
        public static Infragistics.Documents.Excel.Workbook Load(string p0, object p1) => default;
        public Infragistics.Documents.Excel.WorksheetCollection Worksheets { get; set; } = new Infragistics.Documents.Excel.WorksheetCollection();
        public NamedReferencesCollection NamedReferences { get; set; }
        public static Infragistics.Documents.Excel.Workbook Load(string fileName, WorkbookLoadOptions options) => throw new NotSupportedException("Reading the workbook " + fileName + " needs the Excel engine, which this build does not include.");
    }
}
