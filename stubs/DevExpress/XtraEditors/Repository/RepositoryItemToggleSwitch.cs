// Stand-in for DevExpress's RepositoryItemToggleSwitch (DevExpress is not served): a RepositoryItemCheckEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemToggleSwitch : DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit
    {
        public string OffText { get; set; }
        public string OnText { get; set; }
        public bool ShowText { get; set; }
    }
}
