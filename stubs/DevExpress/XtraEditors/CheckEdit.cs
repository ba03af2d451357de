// Stand-in for DevExpress's CheckEdit (DevExpress is not served): a CheckBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : CheckBox
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        public object EditValue { get; set; }
        public event System.EventHandler EditValueChanged;
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }
}
