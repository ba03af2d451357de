// Stand-in for DevExpress's DateEdit (DevExpress is not served): a ButtonEdit; only called members.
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
    public class DateEdit : ButtonEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit Properties => (DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)GetProperties();
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
        /// <summary>
        /// Closed and QueryPopUp are never raised in this stub, unlike DevExpress, which raises
        /// them around its calendar popup.
        /// </summary>
        public event System.EventHandler Closed;
        public event System.EventHandler QueryPopUp;
        public object Value { get; set; }
        public DateEdit() : base(new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit()) { }
        protected override string GetDisplayText(object value) => value is DateTime d ? d.ToShortDateString() : base.GetDisplayText(value);
        protected override object ParseEditValue(string text) => DateTime.TryParse(text, out var d) ? (object)d : null;
    }
}
