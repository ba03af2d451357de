// Stand-in for DevExpress's ConditionValidationRule (DevExpress is not served): checks an editor's value against a condition.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class ConditionValidationRule : ValidationRule
    {
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public override bool Validate(Control control, object value)
        {
            var blank = value == null || value == DBNull.Value || Convert.ToString(value).Trim() == "";
            switch (ConditionOperator)
            {
                case ConditionOperator.IsNotBlank: return !blank;
                case ConditionOperator.NotEquals: return blank ? Value1 != null || Value2 != null : Convert.ToString(value) != Convert.ToString(Value1 ?? Value2);
                default: return true;
            }
        }
    }
}
