// Stand-in for DevExpress's DataLayoutControl (DevExpress is not served): a LayoutControl; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Linq;

namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
        object dataSource;
        /// <summary>
        /// The record (or a binding source or type of it) whose fields the layout's editors show; the
        /// editors bound to the record type are bound to the new source when it is set.
        /// </summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                if (value == null || value is Type) return;
                foreach (Control editor in Controls)
                    foreach (Binding binding in editor.DataBindings.Cast<Binding>().Where(b => b.DataSource is Type).ToList())
                    {
                        editor.DataBindings.Remove(binding);
                        editor.DataBindings.Add(new Binding(binding.PropertyName, value, binding.BindingMemberInfo.BindingMember, true));
                    }
            }
        }

        /// <summary>True when no editor on the layout reports an error.</summary>
        public bool Validate()
        {
            foreach (var edit in Controls.OfType<DevExpress.XtraEditors.BaseEdit>())
                if (!string.IsNullOrEmpty(edit.ErrorText)) return false;
            return true;
        }
    }
}
