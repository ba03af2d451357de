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
        /// <summary>The record (or a binding source or type of it) whose fields the layout's editors show.</summary>
        public object DataSource { get; set; }

        /// <summary>True when no editor on the layout reports an error.</summary>
        public bool Validate()
        {
            foreach (var edit in Controls.OfType<DevExpress.XtraEditors.BaseEdit>())
                if (!string.IsNullOrEmpty(edit.ErrorText)) return false;
            return true;
        }
    }
}
