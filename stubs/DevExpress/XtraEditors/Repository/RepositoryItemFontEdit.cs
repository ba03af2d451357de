// Stand-in for DevExpress's RepositoryItemFontEdit (DevExpress is not served): a combo box of font names; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemFontEdit : RepositoryItemComboBox
    {
    }
}
