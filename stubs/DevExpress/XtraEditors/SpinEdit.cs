// Stand-in for DevExpress's SpinEdit (DevExpress is not served): a ButtonEdit; only called members.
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
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() : base(new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit()) { }
        public new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit Properties => (DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit)base.Properties;
        public decimal Value { get => EditValue == null || EditValue == DBNull.Value ? 0m : Convert.ToDecimal(EditValue); set => EditValue = value; }
        protected override object ParseEditValue(string text) => decimal.TryParse(text, System.Globalization.NumberStyles.Any, null, out var d) ? d : 0m;
    }
}
