// Stand-in for DevExpress's TextEdit (DevExpress is not served): a BaseEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
    }
}
