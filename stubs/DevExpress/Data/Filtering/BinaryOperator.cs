// Stand-in for DevExpress's BinaryOperator (DevExpress is not served): a comparison of a property with a value, written as filter text; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data.Filtering
{
    public class BinaryOperator
    {
        private readonly string propertyName;
        private readonly object value;
        public BinaryOperator(string propertyName, object value) { this.propertyName = propertyName; this.value = value; }
        /// <summary>[Property] = value; text is quoted with its quotes doubled, dates are #yyyy-MM-dd#.</summary>
        public override string ToString()
        {
            string operand = value is string s ? "'" + s.Replace("'", "''") + "'"
                : value is DateTime d ? "#" + d.ToString("yyyy-MM-dd HH:mm:ss") + "#"
                : value is bool b ? (b ? "True" : "False")
                : value == null ? "?" : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            return "[" + propertyName + "] = " + operand;
        }
    }
}
