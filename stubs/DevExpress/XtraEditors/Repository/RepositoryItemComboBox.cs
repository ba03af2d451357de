// Stand-in for DevExpress's RepositoryItemComboBox (DevExpress is not served): a RepositoryItemButtonEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public DevExpress.Utils.FormatInfo DisplayFormat { get; set; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo EditFormat { get; set; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo PopupDisplayFormat { get; set; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.XtraEditors.Controls.ComboBoxItemCollection Items { get; } = new DevExpress.XtraEditors.Controls.ComboBoxItemCollection();
        public bool AutoHeight { get; set; }
        public event EventHandler EditValueChanged;
        public int MaxLength { get; set; }
        public string Name { get; set; }
        public string NullText { get; set; }
        public bool PopupSizeable { get; set; }
        public DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle { get; set; }
    }
}
