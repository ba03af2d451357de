// Stand-in for DevExpress's LookUpEdit (DevExpress is not served): a ButtonEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : ButtonEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit Properties => (DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)GetProperties();
        public object GetColumnValue(string p0) { var row = GetSelectedDataRow(); return row == null ? null : TypeDescriptor.GetProperties(row)[p0]?.GetValue(row); }
        public event DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler CustomDisplayText;
        public int ItemIndex { get; set; }
        public LookUpEdit() : base(new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit()) { Properties.ListChanged += (s, e) => { var v = EditValue; if (v != null) Text = GetDisplayText(v); }; }
        protected override string GetDisplayText(object value) => Properties.GetDisplayText(value);
        protected override object ParseEditValue(string text) => Properties.GetValueByDisplayText(text);
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);
        public event EventHandler BeforePopup;
        public event EventHandler<DevExpress.XtraEditors.Controls.PopupSelectionChangedEventArgs> SelectionChanged;
        public bool IsPopupOpen { get; private set; }
        /// <summary>
        /// No list opens here: ShowPopup only raises BeforePopup and sets IsPopupOpen, which
        /// nothing sets back to false, and CustomDisplayText and SelectionChanged are never raised,
        /// unlike DevExpress.
        /// </summary>
        public void ShowPopup() { BeforePopup?.Invoke(this, EventArgs.Empty); IsPopupOpen = true; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
    }
}
