// Stand-in for DevExpress's XtraTabPage (DevExpress is not served): a tab page; hiding it takes it off its tab control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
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
    }
}
