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
        public DevExpress.XtraEditors.PopupWidthMode PopupWidthMode { get; set; }
    }
}
