// Stand-in for DevExpress's BaseEdit (DevExpress is not served): an editor with an edit value, shown as a text box.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : TextBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        object editValue;
        bool syncing;
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem Properties => GetProperties();
        protected virtual DevExpress.XtraEditors.Repository.RepositoryItem GetProperties() => null;
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                syncing = true;
                try { base.Text = GetDisplayText(value); } finally { syncing = false; }
                OnEditValueChanged();
            }
        }
        protected virtual string GetDisplayText(object value) => value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        protected virtual object ParseEditValue(string text) => text;
        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (syncing) return;
            editValue = ParseEditValue(Text);
            OnEditValueChanged();
        }
        public event EventHandler EditValueChanged;
    }
}
