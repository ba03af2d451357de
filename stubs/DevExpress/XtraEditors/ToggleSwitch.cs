// Stand-in for DevExpress's ToggleSwitch (DevExpress is not served): a CheckEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ToggleSwitch : CheckEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
        public event EventHandler Toggled;
        public bool IsOn { get => Checked; set => Checked = value; }
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); Toggled?.Invoke(this, e); }
    }
}
