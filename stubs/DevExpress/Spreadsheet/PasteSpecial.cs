// Stand-in for DevExpress's PasteSpecial (DevExpress is not served): what a copy carries.
using System;

namespace DevExpress.Spreadsheet
{
    public enum PasteSpecial
    {
        All = 15, Values = 1, Formulas = 2, Formats = 4, Borders = 8
    }
}
