// Stand-in for DevExpress's CalcEdit (DevExpress is not served): a ButtonEdit holding a number; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class CalcEdit : ButtonEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
        public CalcEdit() : base(new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit()) { }
        public decimal Value { get { decimal.TryParse(Text, out var value); return value; } set => EditValue = value; }
    }
}
