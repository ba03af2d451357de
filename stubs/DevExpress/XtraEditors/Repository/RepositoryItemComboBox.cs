// Stand-in for DevExpress's RepositoryItemComboBox (DevExpress is not served): a RepositoryItemButtonEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public DevExpress.Utils.FormatInfo PopupDisplayFormat { get; set; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.XtraEditors.Controls.ComboBoxItemCollection Items { get; } = new DevExpress.XtraEditors.Controls.ComboBoxItemCollection();
        /// <summary>
        /// Never raised by the stub, unlike DevExpress, which raises it when the editor's value
        /// changes.
        /// </summary>
        public event EventHandler EditValueChanged;
        public DevExpress.XtraEditors.Repository.EditValueTypeCollection EditValueType { get; set; }
        public DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection GetItems() => default;
        public bool Sorted { get; set; }
        public int DropDownRows { get; set; }
        public bool HideSelection { get; set; }
        public System.Drawing.Color NullValuePromptForeColor { get; set; }
        public System.Drawing.Size PopupFormMinSize { get; set; }
        public bool SelectAllItemVisible { get; set; }
        public DevExpress.XtraEditors.Controls.ResizeMode PopupResizeMode { get; set; }
        public ComboBoxAdvancedModeOptions AdvancedModeOptions { get; } = new ComboBoxAdvancedModeOptions();
        public DevExpress.XtraEditors.Controls.ShowDropDown ShowDropDown { get; set; }
    }
}
