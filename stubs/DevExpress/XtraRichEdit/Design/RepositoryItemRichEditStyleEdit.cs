// Stand-in for DevExpress's RepositoryItemRichEditStyleEdit (DevExpress is not served): a combo box of a rich edit control's styles; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.Design
{
    public class RepositoryItemRichEditStyleEdit : DevExpress.XtraEditors.Repository.RepositoryItemComboBox
    {
        public DevExpress.XtraRichEdit.RichEditControl Control { get; set; }
    }
}
