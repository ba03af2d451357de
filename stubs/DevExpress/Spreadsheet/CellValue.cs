// Stand-in for DevExpress's CellValue (DevExpress is not served): a cell's value.
using ClosedXML.Excel;
using System;
using System.Globalization;

namespace DevExpress.Spreadsheet
{
    public class CellValue
    {
        internal readonly XLCellValue Value;
        internal CellValue(XLCellValue value) { Value = value; }
        public bool IsEmpty => Value.IsBlank;
        public bool IsNumeric => Value.IsNumber;
        public double NumericValue => Value.IsNumber ? Value.GetNumber() : 0;
        public bool IsError => Value.IsError;
        /// <summary>The formula error the cell shows; null when it shows none.</summary>
        public ErrorValueInfo ErrorValue
        {
            get
            {
                if (!Value.IsError) return null;
                switch (Value.GetError())
                {
                    case XLError.NullValue: return new ErrorValueInfo(ErrorType.Null);
                    case XLError.DivisionByZero: return new ErrorValueInfo(ErrorType.DivisionByZero);
                    case XLError.IncompatibleValue: return new ErrorValueInfo(ErrorType.Value);
                    case XLError.CellReference: return new ErrorValueInfo(ErrorType.Reference);
                    case XLError.NameNotRecognized: return new ErrorValueInfo(ErrorType.Name);
                    case XLError.NumberInvalid: return new ErrorValueInfo(ErrorType.Number);
                    default: return new ErrorValueInfo(ErrorType.NotAvailable);
                }
            }
        }
        public override string ToString() => Value.ToString(CultureInfo.CurrentCulture);
        public static implicit operator CellValue(string value) => new CellValue(value);
        public static implicit operator CellValue(double value) => new CellValue(value);
        public static implicit operator CellValue(int value) => new CellValue(value);
        public static implicit operator CellValue(DateTime value) => new CellValue(value);
        public static implicit operator CellValue(bool value) => new CellValue(value);
    }
}
