// Stand-in for DevExpress's BarCheckItem (DevExpress is not served): a BarItem; only called members.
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
    public class BarCheckItem : BarItem
    {
        /// <summary>Whether the item is checked (pressed); a change raises CheckedChanged and DownChanged.</summary>
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                CheckedChanged?.Invoke(this, new DevExpress.XtraBars.ItemClickEventArgs(this, null));
                DownChanged?.Invoke(this, new DevExpress.XtraBars.ItemClickEventArgs(this, null));
            }
        }
        public bool BindableChecked { get; set; }
        public DevExpress.XtraBars.CheckBoxVisibility CheckBoxVisibility { get; set; }
        public event DevExpress.XtraBars.ItemClickEventHandler CheckedChanged;
        bool isChecked;
        public event DevExpress.XtraBars.ItemClickEventHandler DownChanged;
        public int GroupIndex { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
    }
}
