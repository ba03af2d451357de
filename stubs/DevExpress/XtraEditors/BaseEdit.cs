// Stand-in for DevExpress's BaseEdit (DevExpress is not served): a TextBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : TextBox, ISupportInitialize
    {
        private object _editValue;
        private bool _syncing;

        public event EventHandler EditValueChanged;
        public event DevExpress.XtraEditors.Controls.ChangingEventHandler EditValueChanging;

        /// <summary>The editor's value; the box shows it as text, and typing sets it from the text.</summary>
        public virtual object EditValue
        {
            get => _editValue;
            set
            {
                if (Equals(_editValue, value)) return;
                var changing = new DevExpress.XtraEditors.Controls.ChangingEventArgs(_editValue, value);
                EditValueChanging?.Invoke(this, changing);
                if (changing.Cancel) return;
                OldEditValue = _editValue;
                _editValue = value;
                _syncing = true;
                try { Text = FormatEditValue(value); } finally { _syncing = false; }
                IsModified = true;
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        public object OldEditValue { get; private set; }

        public bool IsModified { get; set; }

        /// <summary>The text shown for a value.</summary>
        protected virtual string FormatEditValue(object value) => GetDisplayText(value);

        /// <summary>The value typed text stands for.</summary>
        protected virtual object ParseEditText(string text) => ParseEditValue(text);

        protected virtual void OnEditValueChanged(EventArgs e) => EditValueChanged?.Invoke(this, e);

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_syncing) return;
            object parsed = ParseEditText(Text);
            if (Equals(parsed, _editValue)) return;
            OldEditValue = _editValue;
            _editValue = parsed;
            IsModified = true;
            OnEditValueChanged(EventArgs.Empty);
        }

        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        /// <summary>The message shown beside the editor when its value is not accepted; empty when none.</summary>
        public string ErrorText { get; set; } = "";
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem Properties => GetProperties();
        protected virtual DevExpress.XtraEditors.Repository.RepositoryItem GetProperties() => null;
        protected virtual string GetDisplayText(object value) => value == null || value is DBNull ? "" : Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
        protected virtual object ParseEditValue(string text) => text;
        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);
        /// <summary>The editor's type name ("TextEdit", "MemoEdit").</summary>
        public virtual string EditorTypeName => GetType().Name;
        /// <summary>Shows the value again, e.g. after the list its text comes from was given.</summary>
        internal void RefreshDisplayText() { _syncing = true; try { Text = FormatEditValue(_editValue); } finally { _syncing = false; } }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
