// Stand-in for DevExpress's ConditionValidationRule (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class ConditionValidationRule  : ValidationRule
    {
        public DevExpress.XtraEditors.DXErrorProvider.ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public override bool Validate(Control control, object value)
        {
            var blank = value == null || value == DBNull.Value || Convert.ToString(value).Trim() == "";
            switch (ConditionOperator)
            {
                case ConditionOperator.IsNotBlank: return !blank;
                case ConditionOperator.NotEquals: return blank ? Value1 != null || Value2 != null : Compare(value, Value1 ?? Value2) != 0;
                case ConditionOperator.Greater: return !blank && Compare(value, Value1) > 0;
                // Operators other than IsNotBlank, NotEquals and Greater always pass in this stub,
                // unlike DevExpress, which checks each of them, such as Equals, Less or Between.
                default: return true;
            }
        }

        /// <summary>Orders a value against a rule's value: as numbers when both read as numbers, as dates when both read as dates, else as text.</summary>
        static int Compare(object value, object other)
        {
            string a = Convert.ToString(value, CultureInfo.CurrentCulture), b = Convert.ToString(other, CultureInfo.CurrentCulture);
            if (decimal.TryParse(a, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal x) && decimal.TryParse(b, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal y)) return x.CompareTo(y);
            if (DateTime.TryParse(a, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime d) && DateTime.TryParse(b, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime e)) return d.CompareTo(e);
            return string.Compare(a, b, StringComparison.CurrentCulture);
        }
    }
}
