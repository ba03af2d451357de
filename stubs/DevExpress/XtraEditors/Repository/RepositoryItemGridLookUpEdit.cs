// Stand-in for DevExpress's RepositoryItemGridLookUpEdit (DevExpress is not served): a RepositoryItemButtonEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemButtonEdit
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridView PopupView { get; set; }
        public DevExpress.XtraEditors.PopupWidthMode PopupWidthMode { get; set; }
    }
}
