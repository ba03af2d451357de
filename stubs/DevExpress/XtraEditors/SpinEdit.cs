// Stand-in for DevExpress's SpinEdit (DevExpress is not served): a TextEdit; only called members.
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
    public class SpinEdit : TextEdit
    {
        /// <summary>
        /// Properties here is a cast of the item that the base TextEdit holds, so nothing is
        /// copied.
        /// </summary>
        public new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit Properties => (DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit)GetProperties();
        /// <summary>The number shown; EditValue holds the same decimal.</summary>
        public decimal Value { get => EditValue == null ? 0m : Convert.ToDecimal(EditValue); set => EditValue = value; }
        protected override object ParseEditText(string text) => decimal.TryParse(text, out var d) ? (object)d : null;
        public SpinEdit() : base(new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit()) { }
        protected override object ParseEditValue(string text) => decimal.TryParse(text, System.Globalization.NumberStyles.Any, null, out var d) ? d : 0m;
        public event System.EventHandler ValueChanged;
    }
}
