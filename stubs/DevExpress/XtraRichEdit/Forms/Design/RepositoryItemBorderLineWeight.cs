// Stand-in for DevExpress's RepositoryItemBorderLineWeight (DevExpress is not served): a combo box of table border line weights; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.Forms.Design
{
    public class RepositoryItemBorderLineWeight : DevExpress.XtraEditors.Repository.RepositoryItemComboBox
    {
        public DevExpress.XtraRichEdit.RichEditControl Control { get; set; }
    }
}
