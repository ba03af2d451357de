// Stand-in for DevExpress's RepositoryItemSearchControl (DevExpress is not served): a RepositoryItemButtonEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSearchControl : DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit
    {
        public object Client { get; set; }
        public int FindDelay { get; set; }
        public DevExpress.XtraEditors.Controls.ShowDropDown ShowDropDown { get; set; }
        public bool ShowPopupShadow { get; set; }
        public bool ImmediatePopup { get; set; }
        public List<string> Items { get; } = new List<string>();
        public Padding Padding { get; set; }
        public bool ShowMRUButton { get; set; }
    }
}
