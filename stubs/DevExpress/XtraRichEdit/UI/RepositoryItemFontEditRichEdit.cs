// Stand-in for DevExpress's RepositoryItemFontEditRichEdit (DevExpress is not served): a RepositoryItemComboBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.UI
{
    public class RepositoryItemFontEditRichEdit : DevExpress.XtraEditors.Repository.RepositoryItemComboBox
    {
    }
}
