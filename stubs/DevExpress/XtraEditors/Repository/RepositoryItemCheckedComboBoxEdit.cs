// Stand-in for DevExpress's RepositoryItemCheckedComboBoxEdit (DevExpress is not served): settings of a checked combo box editor; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        public bool AllowMultiSelect { get; set; }
        public bool SelectAllItemVisible { get; set; }
        public DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection Items { get; set; }
    }
}
