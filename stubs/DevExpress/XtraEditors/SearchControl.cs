// Stand-in for DevExpress's SearchControl (DevExpress is not served): a TextEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SearchControl : TextEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl Properties => (DevExpress.XtraEditors.Repository.RepositoryItemSearchControl)GetProperties();
        public SearchControl() : base(new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl()) { }
        public object Client { get; set; }
    }
}
