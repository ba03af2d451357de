// Stand-in for DevExpress's RepositoryItemHyperLinkEdit (DevExpress is not served): settings of a hyperlink editor; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public bool SingleClick { get; set; }
    }
}
