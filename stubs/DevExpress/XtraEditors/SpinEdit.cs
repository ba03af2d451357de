// Stand-in for DevExpress's SpinEdit (DevExpress is not served): a TextEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : TextEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
        public object EditValue { get; set; }
        public event System.EventHandler EditValueChanged;
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
        public object Value { get; set; }
    }
}
