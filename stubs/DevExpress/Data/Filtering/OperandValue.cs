// Stand-in for DevExpress's OperandValue (DevExpress is not served): a constant in a criteria; text is quoted, quotes doubled.
using System;
using System.Globalization;

namespace DevExpress.Data.Filtering
{
    public class OperandValue : CriteriaOperator
    {
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString()
        {
            switch (Value)
            {
                case null: return "null";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case bool b: return b ? "True" : "False";
                case DateTime d: return "#" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return "'" + Value.ToString().Replace("'", "''") + "'";
            }
        }
    }
}
