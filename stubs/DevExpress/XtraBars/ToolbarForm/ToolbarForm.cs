// Stand-in for DevExpress's ToolbarForm (DevExpress is not served): an XtraForm; only called members.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.ToolbarForm
{
    public class ToolbarForm : XtraForm
    {
        public DevExpress.XtraBars.ToolbarForm.ToolbarFormControl ToolbarFormControl { get; set; }
    }
}
