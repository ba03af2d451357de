// Stand-in for DevExpress's ConditionValidationRule (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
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
                case ConditionOperator.NotEquals: return blank ? Value1 != null || Value2 != null : Convert.ToString(value) != Convert.ToString(Value1 ?? Value2);
                default: return true;
            }
        }
    }
}
