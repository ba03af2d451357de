// Stand-in for DevExpress's CheckedListBoxControl (DevExpress is not served): a CheckedListBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class CheckedListBoxControl : CheckedListBox, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public void CheckAll() { }
        /// <summary>How items are selected (the check boxes are unaffected); the list selects one at a time.</summary>
        public new SelectionMode SelectionMode { get; set; }
        public string CheckMember { get; set; }
        public int CheckedItemsCount { get; set; }
        public object GetItem(object p0) => null;
        /// <summary>The value of the item at the index: its ValueMember field when the list is bound.</summary>
        public object GetItemValue(int index) => index >= 0 && index < Items.Count ? FilterItemOnProperty(Items[index], ValueMember) : null;
        /// <summary>The text the item at the index shows.</summary>
        public string GetItemText(int index) => index >= 0 && index < Items.Count ? GetItemText(Items[index]) : null;
        public event EventHandler ResetItemsCheck;
        public object SortOrder { get; set; }
        public object StyleController { get; set; }
        public void UnCheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, false); }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public int ItemCount => Items.Count;
        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
        public DevExpress.XtraEditors.CheckMode CheckMode { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowToolTips { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        private CustomItemDisplayTextEventHandler customItemDisplayText;
        /// <summary>Lets a handler give each item the text it shows.</summary>
        public event CustomItemDisplayTextEventHandler CustomItemDisplayText { add { customItemDisplayText += value; FormattingEnabled = true; } remove { customItemDisplayText -= value; } }
        protected override void OnFormat(ListControlConvertEventArgs e)
        {
            base.OnFormat(e);
            if (customItemDisplayText == null) return;
            var args = new CustomItemDisplayTextEventArgs(e.ListItem, Convert.ToString(e.Value));
            customItemDisplayText(this, args);
            e.Value = args.DisplayText;
        }
    }
}
