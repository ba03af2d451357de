// Stand-in for DevExpress's BarButtonItem (DevExpress is not served): a BarItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public BarButtonItem() { }
        /// <summary>
        /// The manager is ignored here, while DevExpress's constructor adds the item to
        /// manager.Items.
        /// </summary>
        public BarButtonItem(DevExpress.XtraBars.BarManager manager, string caption) { Caption = caption; }
        public bool RememberLastCommand { get; set; }
        public bool VisibleInSearchMenu { get; set; }
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public BarButtonStyle ButtonStyle { get; set; }
        private bool down;
        public event ItemClickEventHandler DownChanged;
        /// <summary>Whether a check-style button is pressed; a change is told to DownChanged.</summary>
        public bool Down { get => down; set { if (down == value) return; down = value; DownChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public BarItemImageToTextAlignment ImageToTextAlignment { get; set; }
        public bool ActAsDropDown { get; set; }
        public DevExpress.XtraBars.PopupMenu DropDownControl { get; set; }
    }
}
