// Stand-in for DevExpress's RepositoryItemPopupContainerEdit (DevExpress is not served): a RepositoryItemButtonEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public DevExpress.XtraEditors.PopupContainerControl PopupControl { get; set; }
        public DevExpress.XtraEditors.PopupWidthMode PopupWidthMode { get; set; }
        public event DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler CustomDisplayText;
    }
}
