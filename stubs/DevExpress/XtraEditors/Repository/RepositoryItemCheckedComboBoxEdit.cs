// Stand-in for DevExpress's RepositoryItemCheckedComboBoxEdit (DevExpress is not served): settings of a checked combo box editor; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemComboBox
    {
        public bool AllowMultiSelect { get; set; }
        public new DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection Items { get; } = new DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public List<object> GetCheckedItems() => Items.GetCheckedValues();
        public Size PopupFormSize { get; set; }
        public DevExpress.XtraEditors.PopupWidthMode PopupWidthMode { get; set; }
        public DevExpress.Utils.DefaultBoolean ForceUpdateEditValue { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowToolTipForTrimmedText { get; set; }
    }
}
