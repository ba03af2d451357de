// Stand-in for DevExpress's RepositoryItemBorderLineStyle (DevExpress is not served): a combo box of table border line styles; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.Forms.Design
{
    public class RepositoryItemBorderLineStyle : DevExpress.XtraEditors.Repository.RepositoryItemComboBox
    {
        public DevExpress.XtraRichEdit.RichEditControl Control { get; set; }
    }
}
