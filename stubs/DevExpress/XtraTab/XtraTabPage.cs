// Stand-in for DevExpress's XtraTabPage (DevExpress is not served): a TabPage; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public DevExpress.Utils.ImageOptions ImageOptions { get; set; } = new DevExpress.Utils.ImageOptions();
        /// <summary>
        /// PageEnabled is only stored here, unlike DevExpress, where false disables the page and
        /// its header.
        /// </summary>
        public bool PageEnabled { get; set; }
        public DevExpress.XtraTab.PageAppearance Appearance { get; set; } = new DevExpress.XtraTab.PageAppearance();
        TabControl owner;
        int index;
        bool pageVisible = true;
        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                if (!value && Parent is TabControl tc) { owner = tc; index = tc.TabPages.IndexOf(this); tc.TabPages.Remove(this); }
                else if (value && owner != null) owner.TabPages.Insert(Math.Min(index, owner.TabPages.Count), this);
            }
        }
        public void AddControl(object arg0) { }
    }
}
