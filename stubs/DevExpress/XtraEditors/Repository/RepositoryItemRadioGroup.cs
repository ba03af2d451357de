// Stand-in for DevExpress's RepositoryItemRadioGroup (DevExpress is not served): a RepositoryItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : DevExpress.XtraEditors.Repository.RepositoryItem
    {
        public int Columns { get; set; }
        public DevExpress.XtraEditors.Controls.RadioGroupItemCollection Items { get; } = new DevExpress.XtraEditors.Controls.RadioGroupItemCollection();
        public int ColumnIndent { get; set; }
        public DevExpress.XtraEditors.RadioGroupItemsLayout ItemsLayout { get; set; }
    }
}
