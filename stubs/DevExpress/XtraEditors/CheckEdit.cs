// Stand-in for DevExpress's CheckEdit (DevExpress is not served): a check box whose edit value is its checked state.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : CheckBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        public IStyleController StyleController { get; set; }
        public object EditValue { get => Checked; set => Checked = value is bool b ? b : value != null && value != DBNull.Value && Convert.ToBoolean(value); }
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); EditValueChanged?.Invoke(this, e); }
        public event EventHandler EditValueChanged;
    }
}
