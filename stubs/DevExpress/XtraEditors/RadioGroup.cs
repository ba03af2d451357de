// Stand-in for DevExpress's RadioGroup (DevExpress is not served): a Panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : Panel
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
        public object MenuManager { get; set; }
        public int SelectedIndex { get; set; }
        public event EventHandler SelectedIndexChanged;
        public object StyleController { get; set; }
    }
}
