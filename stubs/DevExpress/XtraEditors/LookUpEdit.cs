// Stand-in for DevExpress's LookUpEdit (DevExpress is not served): picks a row of its data source; shows the row's display member.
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
    public class LookUpEdit : ButtonEdit
    {
        public LookUpEdit() : base(new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit()) { }
        public new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit Properties => (DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)base.Properties;
        protected override string GetDisplayText(object value) => Properties.GetDisplayText(value);
        protected override object ParseEditValue(string text) => Properties.GetValueByDisplayText(text);
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);
    }
}
