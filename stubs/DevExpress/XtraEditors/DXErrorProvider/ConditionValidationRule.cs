// Stand-in for DevExpress's ConditionValidationRule (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class ConditionValidationRule
    {
        public DevExpress.XtraEditors.DXErrorProvider.ConditionOperator ConditionOperator { get; set; }
        public string ErrorText { get; set; }
    }
}
