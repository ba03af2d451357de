// Stand-in for DevExpress's MemoEdit (DevExpress is not served): a TextEdit; only called members.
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
    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit()) { Multiline = true; }
        public new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Properties => (DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit)base.Properties;
    }
}
