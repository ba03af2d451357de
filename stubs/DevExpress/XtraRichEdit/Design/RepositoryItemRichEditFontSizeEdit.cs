// Stand-in for DevExpress's RepositoryItemRichEditFontSizeEdit (DevExpress is not served): a RepositoryItemComboBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.Design
{
    public class RepositoryItemRichEditFontSizeEdit : DevExpress.XtraEditors.Repository.RepositoryItemComboBox
    {
        public DevExpress.XtraRichEdit.RichEditControl Control { get; set; }
    }
}
