// Stand-in for DevExpress's OptionsColumn (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        /// <summary>
        /// AllowEdit, AllowFocus, ShowCaption and ShowInCustomizationForm start false here, while
        /// DevExpress starts them true.
        /// </summary>
        public bool AllowEdit { get; set; }
        public bool AllowFocus { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowSort { get; set; }
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; }
        public bool ShowInCustomizationForm { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowGroup { get; set; }
        public bool AllowIncrementalSearch { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowMerge { get; set; }
        public bool ShowInExpressionEditor { get; set; } = true;
        /// <summary>Takes the settings of another column's options.</summary>
        public void Assign(OptionsColumn source)
        {
            if (source == null) return;
            AllowEdit = source.AllowEdit; AllowFocus = source.AllowFocus; AllowSort = source.AllowSort; FixedWidth = source.FixedWidth; ReadOnly = source.ReadOnly;
            ShowCaption = source.ShowCaption; ShowInCustomizationForm = source.ShowInCustomizationForm; AllowGroup = source.AllowGroup;
            AllowIncrementalSearch = source.AllowIncrementalSearch; AllowMerge = source.AllowMerge; ShowInExpressionEditor = source.ShowInExpressionEditor;
        }
        public bool AllowMove { get; set; } = true;
    }
}
