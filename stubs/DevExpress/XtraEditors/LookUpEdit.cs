// Stand-in for DevExpress's LookUpEdit (DevExpress is not served): a ButtonEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : ButtonEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        public object GetColumnValue(string p0) => null;
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
    }
}
